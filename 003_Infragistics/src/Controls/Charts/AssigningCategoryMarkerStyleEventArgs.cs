/*
 * Event arguments for assigning styles to markers of category series, with no members beyond the
 * category style base; CreateExternalObject wraps the instance in the matching external type.
 */
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Charts
{
	#region AssigningCategoryMarkerStyleEventArgs

	[XamWidget]
	[UwpWidget]
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	[JSDontObfuscate]
	internal
		class AssigningCategoryMarkerStyleEventArgs : Infragistics.Controls.Charts.AssigningCategoryStyleEventArgsBase
	{
		#region Constructor
		internal override Infragistics.Win.DataVisualization.AssigningSeriesStyleEventArgsBase CreateExternalObject () 
		{
			
			// Each call returns a new wrapper around this instance.
			return new Infragistics.Win.DataVisualization.AssigningCategoryMarkerStyleEventArgs (this);
		}
		
		public AssigningCategoryMarkerStyleEventArgs() : base()
		{
		}
	#endregion //Constructor
	}

	#endregion // AssigningCategoryMarkerStyleEventArgs
}
