// Stand-in for the chart engine's CompositeCustomContent: content made of child contents, such as a group of tooltips.
using System.Collections.Generic;

namespace Infragistics.Portable
{
    public class CompositeCustomContent : BaseCustomContent
    {
        private readonly List<BaseCustomContent> _children = new List<BaseCustomContent>();

        public double Width { get; set; }

        public double Height { get; set; }

        private int _updateDepth;

        public Point CurrentPosition { get; private set; } = new Point(0, 0);

        public System.Windows.Forms.Orientation Orientation { get; private set; }

        public bool IsUpdating
        {
            get { return this._updateDepth > 0; }
        }

        public void SetOrientation(System.Windows.Forms.Orientation orientation)
        {
            this.Orientation = orientation;
        }

        public void NotifyBeginUpdate()
        {
            this._updateDepth++;
        }

        public void NotifyEndUpdate()
        {
            if (this._updateDepth > 0)
            {
                this._updateDepth--;
            }
        }

        public override void UpdatePosition(double x, double y)
        {
            this.CurrentPosition = new Point(x, y);
            foreach (BaseCustomContent child in this._children)
            {
                child.UpdatePosition(x, y);
            }
        }

        public bool IsOpen
        {
            get { return this.IsShown; }
        }

        public int GetChildContentCount()
        {
            return this._children.Count;
        }

        public BaseCustomContent GetChildContentAtIndex(int index)
        {
            return index >= 0 && index < this._children.Count ? this._children[index] : null;
        }

        public void AddChildContent(BaseCustomContent content)
        {
            this._children.Add(content);
        }

        public void InsertChildContentAtIndex(BaseCustomContent content, int index)
        {
            this._children.Insert(System.Math.Max(0, System.Math.Min(index, this._children.Count)), content);
        }

        public void RemoveChildContent(BaseCustomContent content)
        {
            this._children.Remove(content);
        }

        public void RemoveChildContentAtIndex(int index)
        {
            if (index >= 0 && index < this._children.Count)
            {
                this._children.RemoveAt(index);
            }
        }

        public virtual void OnBeforeUpdateChildContent(BaseCustomContent content)
        {
        }

        public virtual void OnAfterUpdateChildContent(BaseCustomContent content)
        {
        }

        public override void EnsureShown()
        {
            base.EnsureShown();
            foreach (BaseCustomContent child in this._children)
            {
                child.EnsureShown();
            }
        }

        public override void EnsureHidden()
        {
            base.EnsureHidden();
            foreach (BaseCustomContent child in this._children)
            {
                child.EnsureHidden();
            }
        }
    }
}
