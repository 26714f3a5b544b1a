using System.ComponentModel;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// <para class="body">Represents a single line series that is bounded on the x-axis and whose points are joined using a natural spline curve.</para>
	/// <para class="body">Instances of this class should not created directly by the user. They are instantiated behind the scenes during deserialization as other parts of the object model are processed.</para>
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[Browsable( false )]
	public class SplineFragment : SplineFragmentBase
	{
		/// <summary>
		/// Internal constructor; fragments are created by the library, never by user code.
		/// </summary>
		internal SplineFragment()
			: this( new Infragistics.Controls.Charts.SplineFragment() )
		{
		}

		internal SplineFragment(Infragistics.Controls.Charts.SplineFragment impl)
			: base( impl )
		{
		}

		internal new Infragistics.Controls.Charts.SplineFragment Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.SplineFragment)this._implementation;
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
