// Stand-in for the chart engine's control that shows annotation layers and hides them on request.
using System;

namespace Infragistics.Win.DataVisualization
{
    internal interface IAnnotationLayerOwner
    {
        void HideAnnotations();
    }
}
