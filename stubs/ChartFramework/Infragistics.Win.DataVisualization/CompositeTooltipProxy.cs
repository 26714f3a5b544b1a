// Stand-in for the chart engine's CompositeTooltipProxy: the tooltip container a Windows Forms chart gives the engine: it hosts each tooltip's control in the chart.
using System.Windows.Forms;
using Infragistics.Portable;

namespace Infragistics.Win.DataVisualization
{
    internal class CompositeTooltipProxy : CompositeCustomContent
    {
        private readonly Control _owner;

        public CompositeTooltipProxy(Control owner)
        {
            this._owner = owner;
        }

        public Control Owner
        {
            get { return this._owner; }
        }

        public override void OnAfterUpdateChildContent(BaseCustomContent content)
        {
            base.OnAfterUpdateChildContent(content);
            this.Host(content);
        }

        public override void EnsureShown()
        {
            for (int i = 0; i < this.GetChildContentCount(); i++)
            {
                this.Host(this.GetChildContentAtIndex(i));
            }
            base.EnsureShown();
        }

        public override void Destroy()
        {
            for (int i = 0; i < this.GetChildContentCount(); i++)
            {
                Control control = this.GetChildContentAtIndex(i).Content as Control;
                if (control != null && this._owner != null && control.Parent == this._owner)
                {
                    this._owner.Controls.Remove(control);
                }
            }
            base.Destroy();
        }

        // Puts the control a child content shows into the owner, above the owner's drawing.
        private void Host(BaseCustomContent content)
        {
            Control control = content != null ? content.Content as Control : null;
            if (control == null || this._owner == null || this._owner.IsDisposed)
            {
                return;
            }
            if (control.Parent != this._owner)
            {
                this._owner.Controls.Add(control);
            }
            control.BringToFront();
        }
    }
}
