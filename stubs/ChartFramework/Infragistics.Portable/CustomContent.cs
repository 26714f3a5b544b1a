// Stand-in for the chart engine's CustomContent: a piece of custom content such as a tooltip.
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable
{
    public class CustomContent : BaseCustomContent
    {
        /// <summary>
        /// The content being shown (a native control for the Windows Forms charts); the same as Content.
        /// </summary>
        public object CurrentContent
        {
            get { return this.Content; }
            set { this.Content = value; }
        }

        public override void EnsureShown()
        {
            base.EnsureShown();
            this.EnsureShownCore();
        }

        public override void EnsureHidden()
        {
            base.EnsureHidden();
            this.EnsureHiddenCore();
        }

        public override void Destroy()
        {
            base.Destroy();
            this.DestroyCore();
        }

        public override void UpdatePosition(double x, double y)
        {
            this.UpdatePositionCore(x, y);
        }

        public override void UpdateRelativePosition(double x, double y)
        {
            this.UpdateRelativePositionCore(x, y);
        }

        public override void UpdateContent(object data, CustomContentUpdateInfo updateInfo)
        {
            this.Content = this.UpdateContentCore(data, this.Content, updateInfo);
        }

        protected virtual void DestroyCore()
        {
        }

        protected virtual void EnsureHiddenCore()
        {
        }

        protected virtual void EnsureShownCore()
        {
        }

        public virtual Infragistics.Portable.Size GetDesiredSize()
        {
            return new Infragistics.Portable.Size(0, 0);
        }

        protected virtual object UpdateContentCore(object currentData, object currentContent, CustomContentUpdateInfo updateInfo)
        {
            return currentContent;
        }

        protected virtual void UpdatePositionCore(double x, double y)
        {
        }

        protected virtual void UpdateRelativePositionCore(double x, double y)
        {
        }
    }
}
