// Stand-in for the chart engine's service (registered in the chart's factory container) that gives annotation information.
using System;

namespace Infragistics.Controls.Charts
{
    internal interface IAnnotationInfoProvider
    {
    }
}
