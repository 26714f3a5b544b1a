/*
 * Event arguments for assigning styles to markers of polar series; the class adds only a factory
 * for the matching external wrapper.
 */
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;


namespace Infragistics.Controls.Charts
{
	#region AssigningPolarMarkerStyleEventArgs

	[XamWidget]
	[UwpWidget]
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	[JSDontObfuscate]
	internal
		class AssigningPolarMarkerStyleEventArgs : Infragistics.Controls.Charts.AssigningPolarStyleEventArgsBase
	{
		#region Constructor
		internal override Infragistics.Win.DataVisualization.AssigningSeriesStyleEventArgsBase CreateExternalObject () 
		{
			
			// Each call returns a new wrapper around this instance.
			return new Infragistics.Win.DataVisualization.AssigningPolarMarkerStyleEventArgs (this);
		}
		
		public AssigningPolarMarkerStyleEventArgs() : base()
		{
		}
	#endregion //Constructor
	}

	#endregion // AssigningPolarMarkerStyleEventArgs
}
