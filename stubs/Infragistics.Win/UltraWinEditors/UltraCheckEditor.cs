// Stand-in for Infragistics.Win.UltraWinEditors.UltraCheckEditor: a check box (Checked, CheckedChanged).
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
