/*
 * Declares a class whose only member is an empty parameterless constructor.
 */
using Infragistics.Portable.Graphics;

namespace Infragistics.Controls.Charts
{
	internal class SeriesComponentsForView
	{
		#region Constructors...
		public SeriesComponentsForView()
		{
		}
		#endregion Constructors...

		#region Methods 

		#endregion Methods 
	}
}
