using Infragistics.Portable.Graphics.Media;

#if !SILVERLIGHT
using Rect = Infragistics.Portable.Rect;
#endif

namespace Infragistics.Controls.Charts
{
	internal delegate void RenderStripHandler(AxisRenderingParametersBase p, GeometryCollection geometry, double startValue, double endValue);
}
