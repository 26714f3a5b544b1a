// Stand-in for the chart engine's WinMDPropertyToObjectTypeAttribute attribute: the marker of a WinMD property exposed as object.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WinMDPropertyToObjectTypeAttribute : Attribute
    {
        public WinMDPropertyToObjectTypeAttribute()
        {
        }
    }
}
