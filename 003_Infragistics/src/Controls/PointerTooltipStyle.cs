/*
 * Holds the stroke thickness, corner radius and brushes of a pointer tooltip.
 */
namespace Infragistics.Controls
{
	internal class PointerTooltipStyle
	{
		public PointerTooltipStyle()
		{
			// Using NaN keeps an explicit zero distinct from a value that was never assigned.
			this.StrokeThickness = double.NaN;
			this.CornerRadius = double.NaN;
		}

		public double StrokeThickness { get; set; }

		public double CornerRadius { get; set; }

		public Portable.Graphics.Media.Brush StrokeColor { get; set; }

		public Portable.Graphics.Media.Brush FillColor { get; set; }
	}
}
