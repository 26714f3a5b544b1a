/*
 * Abstract base shared by the radial style event arguments, adding no members to the series style
 * base.
 */
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;


namespace Infragistics.Controls.Charts
{
	#region AssigningRadialStyleEventArgsBase

	
	[XamWidget]
	[UwpWidget]
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	[WFWidget]
	[JSDontObfuscate]
	internal
		abstract class AssigningRadialStyleEventArgsBase : Infragistics.Controls.Charts.AssigningSeriesStyleEventArgsBase
	{
		
		/// <summary>
		/// Protected, so only derived argument types can be created.
		/// </summary>
		protected AssigningRadialStyleEventArgsBase() : base()
		{
		}
	}

	#endregion // AssigningRadialStyleEventArgsBase
}
