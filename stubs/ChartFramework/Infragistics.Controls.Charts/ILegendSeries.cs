// Stand-in for the chart engine's series shown in a legend.
using System;

namespace Infragistics.Controls.Charts
{
    public interface ILegendSeries
    {
        ILegendOwner Container { get; }

        bool HasMarkers { get; }

        bool HasSubItems { get; }

        bool IsStacked { get; }

        bool IsUsableInLegend { get; }

        bool IsVertical { get; }

        string Name { get; }

        int ResolveLegendIndex();

        void ForSubItems(Action<object> action);
    }
}
