// Stand-in for the chart engine's WinMDTypeAttribute attribute: the marker of a type exposed to WinMD.
using System;

namespace Infragistics
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WinMDTypeAttribute : Attribute
    {
        public WinMDTypeAttribute()
        {
        }
    }
}
