// Stand-in for the chart engine's series that provides its own legend templates.
using System;

namespace Infragistics.Controls.Charts
{
    internal interface ILegendTemplateProvider
    {
    }
}
