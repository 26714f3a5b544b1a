// Stand-in for the chart engine's description base: a described object that records which of its properties were set.
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class Description
    {
        private readonly List<string> _dirtyProperties = new List<string>();

        public IList<string> DirtyProperties
        {
            get { return this._dirtyProperties; }
        }

        public void MarkDirty(string propertyName)
        {
            if (!this._dirtyProperties.Contains(propertyName))
            {
                this._dirtyProperties.Add(propertyName);
            }
        }

        public bool IsDirty(string propertyName)
        {
            return this._dirtyProperties.Contains(propertyName);
        }

        public void ClearDirty()
        {
            this._dirtyProperties.Clear();
        }

        public virtual string Type { get { return default(string); } }
    }
}
