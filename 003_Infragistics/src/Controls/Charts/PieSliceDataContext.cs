using Infragistics.Collections;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute][Infragistics.Portable.Runtime.WFWidgetAttribute][Infragistics.Portable.Runtime.JsonAPIMarshalByValueAttribute]
	internal class PieSliceDataContext : Infragistics.Controls.Charts.DataContext
	{
		/// <summary>
		/// Supplies the WinForms-facing PieSliceDataContext in place of the base data context
		/// wrapper.
		/// </summary>
		internal override Infragistics.Win.DataVisualization.DataContext CreateExternalObject() { return new Infragistics.Win.DataVisualization.PieSliceDataContext(this); }
		/// <summary>
		/// Gets the slice for the datacontext.
		/// </summary>
		[Infragistics.Portable.Runtime.XamSuppressWidgetMemberAttribute][Infragistics.Portable.Runtime.UwpSuppressWidgetMemberAttribute][Infragistics.Portable.Runtime.WFSuppressWidgetMemberAttribute][Infragistics.Portable.Runtime.TSSuppressWidgetMemberAttribute][Infragistics.Portable.Runtime.SwiftSuppressWidgetMemberAttribute][Infragistics.Portable.Runtime.DartSuppressWidgetMemberAttribute][Infragistics.Portable.Runtime.JAVASuppressWidgetMemberAttribute][Infragistics.Portable.Runtime.WeakAttribute]
		public Slice Slice
		{
			get;
			set;
		}

		/// <summary>
		/// Gets the percent value of the slice.
		/// </summary>
		public double PercentValue
		{
			// Read as a 0-100 percent: PieChartFormatLabelEventArgs divides it by 100, so 40 here
			// reaches label handlers as 0.4.
			get;
			set;
		}

		/// <summary>
		/// Gets whether the slice is the "Others" slice.
		/// </summary>
		public bool IsOthersSlice
		{
			// Copied as-is into PieChartFormatLabelEventArgs.IsOthersSlice.
			get;
			set;
		}

	}

}
