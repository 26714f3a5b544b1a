/*
 * Wraps a rendering context so it can be passed around as a drawing surface.
 */
namespace Infragistics.Controls.Charts
{
	internal class RenderSurface
	{
		public RenderingContext Surface { get; set; }
	}
}
