// Stand-in for the chart engine's JsonAPITreatAsCollection attribute: marks a member the JSON API treats as a collection.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class JsonAPITreatAsCollectionAttribute : Attribute
    {
        public JsonAPITreatAsCollectionAttribute()
        {
        }

        public JsonAPITreatAsCollectionAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }
}
