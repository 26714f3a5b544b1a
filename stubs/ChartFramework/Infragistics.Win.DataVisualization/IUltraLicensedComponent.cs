// Stand-in for the chart engine's component that carries a licence.
using System;
using Infragistics.Licensing;

namespace Infragistics.Win.DataVisualization
{
    public interface IUltraLicensedComponent
    {
        UltraLicense License { get; }
    }
}
