// Stand-in for the chart engine's BaseCustomContent: the base of content a container shows (tooltips, legend items, drawing containers).
using System.Collections.Generic;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Portable
{
    public abstract class BaseCustomContent
    {
        public object Content { get; set; }

        public object NativeContent { get; set; }

        public Visibility Visibility { get; set; }

        public bool IsNewNativeContent { get; set; }

        public bool IsShown { get; private set; }

        public virtual void EnsureShown()
        {
            this.IsShown = true;
        }

        public virtual void EnsureHidden()
        {
            this.IsShown = false;
        }

        public virtual void Destroy()
        {
            this.IsShown = false;
        }

        public virtual void UpdatePosition(double x, double y)
        {
        }

        public virtual void UpdateRelativePosition(double x, double y)
        {
        }

        public virtual void UpdateContent(object data, CustomContentUpdateInfo updateInfo)
        {
        }

        // The category names a tooltip shows; none by default.
        public virtual List<string> GetCategoryNames()
        {
            return new List<string>();
        }

        // The keys of the visual data the content can export (for example "Label"); none by default.
        public virtual IList<string> GetVisualDataKeys()
        {
            return null;
        }

        public virtual object GetVisualDataForKey(string key)
        {
            return null;
        }
    }
}
