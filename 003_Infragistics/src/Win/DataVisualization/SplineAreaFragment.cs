using System.ComponentModel;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// <para class="body">Represents a single filled area series that is bounded on the x-axis using a natural spline curve.</para>
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Browsable(false)]
	public class SplineAreaFragment : SplineFragmentBase
	{
		/// <summary>
		/// Internal, so user code cannot create fragments directly; the wrapper is created together
		/// with a new engine fragment.
		/// </summary>
		internal SplineAreaFragment()
			: this(new Infragistics.Controls.Charts.SplineAreaFragment())
		{
		}

		internal SplineAreaFragment(Infragistics.Controls.Charts.SplineAreaFragment impl)
			: base(impl)
		{
		}

		internal new Infragistics.Controls.Charts.SplineAreaFragment Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.SplineAreaFragment)this._implementation;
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
