// Stand-in for the chart engine's DontHide attribute: keeps a member visible to the client.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class DontHideAttribute : Attribute
    {
        public DontHideAttribute()
        {
        }
    }
}
