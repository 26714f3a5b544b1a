/*
 * Holds the x and y values, data context and label for a single series point.
 */
namespace Infragistics.Controls.Charts
{
    internal class SeriesPointOfInterest
    {
		public object XValue { get; set; }
		public object YValue { get;set; }
		public DataContext DataContext { get; set; }
		public string Label { get; set; }
    }
}
