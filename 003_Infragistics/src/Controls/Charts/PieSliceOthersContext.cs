using Infragistics.Collections;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides context info about the Others slice to the implicit slice implementation.
	/// </summary>
	[Infragistics.Portable.Runtime.XamWidgetAttribute][Infragistics.Portable.Runtime.UwpWidgetAttribute][Infragistics.Portable.Runtime.WFWidgetAttribute]
	internal class PieSliceOthersContext : Infragistics.Portable.Runtime.IWidgetInternalObject
	{
		/// <summary>
		/// Wrapper given to WinForms code; left null here until assigned elsewhere.
		/// </summary>
		internal Infragistics.Win.DataVisualization.PieSliceOthersContext ExternalObject;
		/// <summary>
		/// Each interface read creates a new wrapper while ExternalObject is unset, so callers
		/// should not rely on getting the same instance twice.
		/// </summary>
		internal virtual Infragistics.Win.DataVisualization.PieSliceOthersContext CreateExternalObject() { return new Infragistics.Win.DataVisualization.PieSliceOthersContext(this); } object Infragistics.Portable.Runtime.IWidgetInternalObject.ExternalObject { get { return this.ExternalObject ?? this.CreateExternalObject(); } }

		public PieSliceOthersContext()
		{
			
		}
		/// <summary>
		/// The original data that generated the other slice.
		/// </summary>
		[Infragistics.Portable.Runtime.DontObfuscateAttribute][Infragistics.Portable.Runtime.JsonAPISuppressWidgetMemberAttribute][Infragistics.Portable.Runtime.SwiftSuppressWidgetMemberAttribute][Infragistics.Portable.Runtime.DartSuppressWidgetMemberAttribute]
		public System.Collections.IList Data
		{
			get;
			// Only this assembly fills the grouped data; outside code receives it read-only
			// through the property.
			internal set;
		}

		/// <summary>
		/// Gets the underlying Slice object being provided to the implicit slice implementation. The slice can be cast implicitly by the implementation.
		/// </summary>
		[Infragistics.Portable.Runtime.DontObfuscateAttribute]
		internal Slice Slice
		{
			// Kept internal so only this assembly reaches the slice, unlike Data which is public.
			get;
			set;
		}

	}

}
