// Stand-in for the chart engine's UltraLicenseAttribute: names the licensed product of a control.
using System;

namespace Infragistics.Licensing
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class UltraLicenseAttribute : Attribute
    {
        public UltraLicenseAttribute(string productName)
        {
            ProductName = productName;
        }

        public string ProductName { get; }
    }
}
