// Stand-in for the chart engine's Namespaces: namespace names used by the widget attributes.
using System;

namespace Infragistics.Portable.Runtime
{
    internal static class Namespaces
    {
        public const string SharedNamespace = "Infragistics.Controls.Charts.";
    }
}
