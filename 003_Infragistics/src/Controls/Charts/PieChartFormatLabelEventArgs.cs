using System; using System.Collections.Generic; using System.Linq; using System.Text; using Infragistics.Portable.Runtime; using System.Collections; using System.ComponentModel; using System.Linq.Expressions; using Infragistics.Collections;namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data for the PieChart.FormatLabel event.
	/// </summary>
	[Infragistics.Portable.Runtime.XamWidgetAttribute]	[Infragistics.Portable.Runtime.UwpWidgetAttribute]	[Infragistics.Portable.Runtime.WFWidgetAttribute("FormatLabelEventArgs")]
	internal class PieChartFormatLabelEventArgs : System.EventArgs
		, Infragistics.Portable.Runtime.IWidgetInternalObject
	{			
		/// <summary>
		/// Wrapper handed to WinForms handlers; it stays null until assigned elsewhere.
		/// </summary>
		internal Infragistics.Win.DataVisualization.FormatLabelEventArgs ExternalObject;
		/// <summary>
		/// When ExternalObject is unset, every read through the interface builds a new wrapper,
		/// because nothing here stores the created object.
		/// </summary>
		internal virtual Infragistics.Win.DataVisualization.FormatLabelEventArgs CreateExternalObject() { return new Infragistics.Win.DataVisualization.FormatLabelEventArgs(this); } object Infragistics.Portable.Runtime.IWidgetInternalObject.ExternalObject { get { return this.ExternalObject ?? this.CreateExternalObject(); } }

		public PieChartFormatLabelEventArgs()
		{
			
		}
		/// <summary>
		/// Gets the data context of the slice.
		/// </summary>
		[Infragistics.Portable.Runtime.WFSuppressWidgetMemberAttribute]public PieSliceDataContext Item
		{
			get;
			// Only this assembly assigns the slice context; handlers can read it but not replace
			// it.
			internal set;
		}

		/// <summary>
		/// Gets or sets the custom label for the slice of the UltraPieChart (Field[slice.Item[piechart.LabelsMemberPath]]).
		/// </summary>
		public string Label
		{
			get;
			set;
		}

		/// <summary>
		/// Gets a value that specifies whether the slice is the "Others" slice.
		/// </summary>
		public bool IsOthersSlice
		{
			get
			{
				// Without a slice context the args report a normal slice rather than throwing.
				if (this.Item == null)
                    return false;

                return this.Item.IsOthersSlice;
			}
		}

		/// <summary>
		/// Gets the percent value of the slice of the UltraPieChart (DataValue / TotalDataValue)
		/// </summary>
		public double PercentValue
		{
			get
			{
				if (this.Item == null)
                    return 0;

                // The context holds a 0-100 percent and handlers get a fraction, so 25 becomes
                // 0.25; with no context the value is 0.
                return this.Item.PercentValue / 100;
			}
		}

		/// <summary>
		/// Exposed to WinForms under the name "Item", so it must not be confused with the Item
		/// property above.
		/// </summary>
		[Infragistics.Portable.Runtime.WFWidgetMemberNameAttribute("Item")]
		public object ContextItem
		{
			get
			{
				// Null when no slice context is attached; otherwise the context's own Item.
				if (this.Item == null)
                    return null;

                return this.Item.Item;
			}
		}

	}

}
