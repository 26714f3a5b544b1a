/*
 * Wraps a chart-engine AreaFragment for the WinForms API and hides it from designers and
 * IntelliSense. The parameterless constructor creates a new engine fragment and hands it to the
 * base to store. Implementation casts that stored object back to the engine type.
 */
using System.ComponentModel;


namespace Infragistics.Win.DataVisualization
{
	/// <include file='../../../docs/Series/Fragments/AreaFragment.xml' path='/AreaFragment/Class/*'/>
	[System.ComponentModel.EditorBrowsable( EditorBrowsableState.Never )]
	[System.ComponentModel.Browsable( false )]
	public class AreaFragment : FragmentBase
	{
		#region Constructor

		internal AreaFragment() : this( new Infragistics.Controls.Charts.AreaFragment() ) { }

		internal AreaFragment( Infragistics.Controls.Charts.AreaFragment impl ) : base( impl ) { }

		#endregion

		internal Infragistics.Controls.Charts.AreaFragment Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.AreaFragment)this._implementation;
			}
		}

		/// <summary>
		/// Resets this object to its default values.
		/// </summary>
		public override void Reset()
		{
			// No fragment-specific properties exist here, so resetting is left entirely to the
			// base class.
			base.Reset();
		}
	}
}
