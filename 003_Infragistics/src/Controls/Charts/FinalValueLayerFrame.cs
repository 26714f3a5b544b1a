/*
 * Adds no state or behavior of its own. It inherits every annotation list, the axis lists and the
 * whole Interpolate blend from AxisAnnotationFrame.
 */
using System.ComponentModel;
using System.Windows;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components;
using FrameworkElement = Infragistics.Portable.Components.UI.FrameworkElement;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics;

namespace Infragistics.Controls.Charts
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class FinalValueLayerFrame : AxisAnnotationFrame
    {
        public FinalValueLayerFrame()
        {
        }
    }
}
