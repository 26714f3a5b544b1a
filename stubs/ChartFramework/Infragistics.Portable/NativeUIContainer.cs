// Stand-in for the chart engine's NativeUIContainer: a native UI component that holds child components.
using System;
using System.Collections.Generic;

namespace Infragistics.Portable
{
    internal class NativeUIContainer : NativeUIComponent
    {
        private readonly List<NativeUIComponent> _children = new List<NativeUIComponent>();

        public IList<NativeUIComponent> Children
        {
            get { return this._children; }
        }

        public virtual void AddChild(NativeUIComponent child)
        {
            this._children.Add(child);
            child.Parent = this;
        }

        public virtual void RemoveChild(NativeUIComponent child)
        {
            if (this._children.Remove(child))
            {
                child.Parent = null;
            }
        }
    }
}
