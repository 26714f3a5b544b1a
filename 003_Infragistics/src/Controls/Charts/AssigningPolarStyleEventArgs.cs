/*
 * Event arguments for assigning shape styles to polar series, hidden from editor browsing, and
 * adding only a factory for the matching external wrapper.
 */
using System.ComponentModel;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;


namespace Infragistics.Controls.Charts
{
	#region AssigningPolarStyleEventArgs

	[EditorBrowsable(EditorBrowsableState.Never)]
	[XamWidget]
	[UwpWidget]
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	[JSDontObfuscate]
	internal
		class AssigningPolarStyleEventArgs : Infragistics.Controls.Charts.AssigningSeriesShapeStyleEventArgsBase
	{
		#region Constructor
		internal override Infragistics.Win.DataVisualization.AssigningSeriesStyleEventArgsBase CreateExternalObject () 
		{
			
			// Each call returns a new wrapper that holds this instance.
			return new Infragistics.Win.DataVisualization.AssigningPolarStyleEventArgs (this);
		}
		
		public AssigningPolarStyleEventArgs() : base()
		{
		}
		#endregion //Constructor



	}

	#endregion // AssigningPolarStyleEventArgs
}
