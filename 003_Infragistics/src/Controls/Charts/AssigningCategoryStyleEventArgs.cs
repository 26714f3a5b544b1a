/*
 * Event arguments for assigning shape styles to category series, hidden from editor browsing; they
 * add nothing to the shape style base except a factory for the matching external wrapper.
 */
using System.ComponentModel;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;


namespace Infragistics.Controls.Charts
{
	#region AssigningCategoryStyleEventArgs

	[EditorBrowsable(EditorBrowsableState.Never)]
	[XamWidget]
	[JAVAWidget]
	[UwpWidget]
	[SwiftWidget]
	[DartWidget]
	[JSDontObfuscate]
	internal class AssigningCategoryStyleEventArgs : Infragistics.Controls.Charts.AssigningSeriesShapeStyleEventArgsBase
	{
		#region Constructor
		internal override Infragistics.Win.DataVisualization.AssigningSeriesStyleEventArgsBase CreateExternalObject () 
		{
			
			// Each call returns a new wrapper that holds this instance.
			return new Infragistics.Win.DataVisualization.AssigningCategoryStyleEventArgs (this);
		}
		
		public AssigningCategoryStyleEventArgs() : base()
		{
		}
		#endregion //Constructor



	}

	#endregion // AssigningCategoryStyleEventArgs
}
