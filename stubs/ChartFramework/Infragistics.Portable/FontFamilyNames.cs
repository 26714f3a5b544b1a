// Stand-in for the chart engine's font family of a FontInfo: one name or a list of names (first one available wins), read back as text.
using System.Collections.Generic;

namespace Infragistics.Portable
{
    public sealed class FontFamilyNames
    {
        private readonly List<string> _names;

        public FontFamilyNames(IEnumerable<string> names)
        {
            this._names = new List<string>(names ?? new string[0]);
        }

        public IList<string> Names
        {
            get { return this._names; }
        }

        public static implicit operator FontFamilyNames(string name)
        {
            return name == null ? null : new FontFamilyNames(name.Split(','));
        }

        public static implicit operator FontFamilyNames(List<string> names)
        {
            return names == null ? null : new FontFamilyNames(names);
        }

        public static implicit operator string(FontFamilyNames family)
        {
            return family == null ? null : string.Join(",", family._names);
        }

        public override string ToString()
        {
            return string.Join(",", this._names);
        }
    }
}
