using Infragistics.Portable;
using System;

#if !SILVERLIGHT
using Visibility = Infragistics.Portable.Components.UI.Visibility;
#else
using System.Windows;
#endif

namespace Infragistics.Controls.Charts
{
	interface ITimeRangeSelectorAxis
	{
		#region Properties

		[Infragistics.Portable.Runtime.JAVAClientName( "FetchActualMinimumValue" )]
		DateTime ActualMinimumValue { get; }

		[Infragistics.Portable.Runtime.JAVAClientName( "FetchActualMaximumValue" )]
		DateTime ActualMaximumValue { get; }
		[Infragistics.Portable.Runtime.JAVAClientName( "FetchVisibleMinimum" )]
		DateTime VisibleMinimum { get; }
		[Infragistics.Portable.Runtime.JAVAClientName( "FetchVisibleMaximum" )]
		DateTime VisibleMaximum { get; }

		#endregion // Properties

		#region Methods

		Rect GetWindowRectForSelection( DateTime selectionStart, DateTime selectionEnd );

		#endregion // Methods

		#region Events
		event EventHandler<EventArgs> VisibleRangeChanged;
		#endregion

		// Added for AreTooManyLabelsVisible functionality in the TRS.
		string DateTimeMemberPath { get; }
		string ItemLabelFormat( );

		// Added for columns needed for TRS overview
		DateTime MinimumValue { get; set; }
		DateTime MaximumValue { get; set; }
	}
}
