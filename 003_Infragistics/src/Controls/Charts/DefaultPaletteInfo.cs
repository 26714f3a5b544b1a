/*
 * Holds the brush collections for series fills, outlines, markers, marker outlines, trend lines
 * and negative values, plus single brushes for fonts, crosshairs and axis lines and a font. It is
 * a plain settable container with no logic, so each brush property is null until something assigns
 * it.
 */
namespace Infragistics.Controls.Charts
{
    internal class DefaultPaletteInfo
    {
        public BrushCollection Brushes
        {
            get;
            set;
        }

        public BrushCollection Outlines
        {
            get;
            set;
        }

        public BrushCollection MarkerBrushes
        {
            get;
            set;
		}

		public BrushCollection MarkerOutlines
		{
			get;
			set;
		}

		public BrushCollection TrendLineBrushes
		{
			get;
			set;
		}

		public BrushCollection NegativeBrushes
		{
			get;
			set;
		}

		public BrushCollection NegativeOutlines
		{
			get;
			set;
		}

        public Infragistics.Portable.Graphics.Media.Brush FontBrush
        {
            get;
            set;
        }

        public Infragistics.Portable.Graphics.Media.Brush CrosshairBrush
        {
            get;
            set;
        }

        public Portable.FontInfo Font
        {
            get;
            set;
        }

		public Portable.Graphics.Media.Brush AxisLineBrush
		{
			get;
			set;
		}
    }
}
