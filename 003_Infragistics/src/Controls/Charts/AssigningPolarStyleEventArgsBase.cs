/*
 * Abstract base for polar style event arguments, adding no members to the series style base.
 */
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;


namespace Infragistics.Controls.Charts
{
	#region AssigningPolarStyleEventArgsBase

	
	[XamWidget]
	[UwpWidget]
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	[WFWidget]
	[JSDontObfuscate]
	internal
		abstract class AssigningPolarStyleEventArgsBase : Infragistics.Controls.Charts.AssigningSeriesStyleEventArgsBase
	{
		
		/// <summary>
		/// Protected, so only derived types can construct it.
		/// </summary>
		protected AssigningPolarStyleEventArgsBase() : base()
		{
		}
	}

	#endregion // AssigningPolarStyleEventArgsBase
}
