// Stand-in for the chart engine's ObfuscationPrefixAttribute: attribute giving a type's obfuscation prefix.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class ObfuscationPrefixAttribute : Attribute
    {
        public ObfuscationPrefixAttribute(string prefix)
        {
            this.Prefix = prefix;
        }

        public string Prefix { get; private set; }
    }
}
