// Stand-in for Infragistics.Win.UltraWinToolTip.UltraToolTipManager; a form imports the namespace, and nothing in it is called.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipManager : Component
    {
        private readonly ToolTip toolTip = new ToolTip();

        public UltraToolTipManager()
        {
        }

        public UltraToolTipManager(IContainer container)
        {
            container.Add(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
