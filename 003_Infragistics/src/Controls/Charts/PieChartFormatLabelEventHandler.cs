namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents the method that will handle an event raised when the <see cref="PieChart"/> has to format a label text. This will be raised
	/// when the <see cref="PieChart.FormatLabel"/> has been explicitly set.
	/// </summary>
	/// <param name="sender">The <see cref="PieChart"/> that raised the event.</param>
	/// <param name="args">An object that contains the event data.</param>
	[Infragistics.Portable.Runtime.XamWidget]
	[Infragistics.Portable.Runtime.UwpWidget]
	[Infragistics.Portable.Runtime.WFWidget("FormatLabelHandler")]
	internal delegate void PieChartFormatLabelEventHandler(object sender, PieChartFormatLabelEventArgs args);
}
