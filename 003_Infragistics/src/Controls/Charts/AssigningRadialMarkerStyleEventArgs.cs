/*
 * Event arguments for assigning styles to markers of radial series; the class adds only a factory
 * for the matching external wrapper.
 */
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;


namespace Infragistics.Controls.Charts
{
	#region AssigningRadialMarkerStyleEventArgs

	[XamWidget]
	[UwpWidget]
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	[JSDontObfuscate]
	internal
		class AssigningRadialMarkerStyleEventArgs : Infragistics.Controls.Charts.AssigningRadialStyleEventArgsBase
	{
		#region Constructor
		internal override Infragistics.Win.DataVisualization.AssigningSeriesStyleEventArgsBase CreateExternalObject () 
		{
			
			// Each call returns a new wrapper around this instance, which the wrapper takes as its
			// argument.
			return new Infragistics.Win.DataVisualization.AssigningRadialMarkerStyleEventArgs (this);
		}
		
		public AssigningRadialMarkerStyleEventArgs() : base()
		{
		}

	#endregion //Constructor
	}

	#endregion // AssigningRadialMarkerStyleEventArgs
}
