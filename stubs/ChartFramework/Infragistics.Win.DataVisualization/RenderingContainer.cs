// Stand-in for the chart engine's rendering container of the Windows Forms charts: a custom rendering container the engine draws legend badges and custom content into.
using System;

namespace Infragistics.Win.DataVisualization
{
    internal class RenderingContainer : Infragistics.Portable.CustomRenderingContainer
    {
    }
}
