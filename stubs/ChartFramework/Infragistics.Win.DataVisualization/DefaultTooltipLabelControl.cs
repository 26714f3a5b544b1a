// Stand-in for the chart engine's DefaultTooltipLabelControl: the Windows Forms control that shows a funnel slice's tooltip title.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    public class DefaultTooltipLabelControl : Label
    {
        public DefaultTooltipLabelControl()
        {
            this.AutoSize = true;
            this.BackColor = SystemColors.Info;
            this.ForeColor = SystemColors.InfoText;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Padding = new Padding(4);
        }

        public void UpdateTooltip(DefaultTooltipInfo info)
        {
            this.Text = info == null || info.Title1 == null ? string.Empty : info.Title1.ToString();
        }
    }
}
