// Stand-in for the chart engine's DefaultTooltipControl: the Windows Forms control that shows a series' default tooltip as lines of text.
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    public class DefaultTooltipControl : Label
    {
        public DefaultTooltipControl()
        {
            this.AutoSize = true;
            this.BackColor = SystemColors.Info;
            this.ForeColor = SystemColors.InfoText;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Padding = new Padding(4);
        }

        public void UpdateTooltip(DefaultTooltipInfo info)
        {
            if (info == null)
            {
                this.Text = string.Empty;
                return;
            }
            StringBuilder text = new StringBuilder();
            if (info.Title1 != null)
            {
                text.AppendLine(info.Title1.ToString());
            }
            if (info.Title2 != null)
            {
                text.AppendLine(info.Title2.ToString());
            }
            foreach (DictionaryEntry entry in info.DataDictionary)
            {
                string value = entry.Value == null ? string.Empty : entry.Value.ToString();
                string key = entry.Key == null ? string.Empty : entry.Key.ToString();
                text.AppendLine(value.Length == 0 || value == key ? key : key + ": " + value);
            }
            this.Text = text.ToString().TrimEnd();
        }
    }
}
