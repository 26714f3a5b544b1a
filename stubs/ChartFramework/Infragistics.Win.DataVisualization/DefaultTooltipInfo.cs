// Stand-in for the chart engine's DefaultTooltipInfo: the titles and name/value lines of a series' default tooltip.
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.DataVisualization
{
    public class DefaultTooltipInfo
    {
        private readonly OrderedDictionary _dataDictionary = new OrderedDictionary();

        public object Title1 { get; set; }

        public object Title2 { get; set; }

        public DefaultTooltipSeriesSpecificStyles ContentStyling { get; set; }

        // Each line of the tooltip: the key is the text shown, the value an optional second column.
        public OrderedDictionary DataDictionary
        {
            get { return this._dataDictionary; }
        }

        // Reads the member at memberPath from item (a data row view, a data row or any object
        // with that property) and adds its value as a line of the tooltip.
        public void InterrogateAndAdd(string memberPath, object item)
        {
            if (string.IsNullOrEmpty(memberPath) || item == null)
            {
                return;
            }
            object value = null;
            DataRowView rowView = item as DataRowView;
            DataRow row = rowView != null ? rowView.Row : item as DataRow;
            if (row != null)
            {
                if (row.Table.Columns.Contains(memberPath))
                {
                    value = row[memberPath];
                }
            }
            else
            {
                PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(memberPath, true);
                if (property != null)
                {
                    value = property.GetValue(item);
                }
            }
            string key = value == null ? string.Empty : value.ToString();
            if (!this._dataDictionary.Contains(key))
            {
                this._dataDictionary.Add(key, value);
            }
        }
    }
}
