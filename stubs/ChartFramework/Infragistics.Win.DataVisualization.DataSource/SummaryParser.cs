// Stand-in for the chart engine's summary text parser: reads "Operand(Name) [as Alias], ..." into property, operand name and alias.
using System;

namespace Infragistics.Win.DataVisualization.DataSource
{
    internal class SummaryParser
    {
        public void Parse(string text, Action<string, object, string> onItem)
        {
            if (string.IsNullOrWhiteSpace(text) || onItem == null)
            {
                return;
            }

            foreach (string part in text.Split(','))
            {
                string item = part.Trim();
                if (item.Length == 0)
                {
                    continue;
                }

                string alias = null;
                int asIndex = item.IndexOf(" as ", StringComparison.OrdinalIgnoreCase);
                if (asIndex >= 0)
                {
                    alias = item.Substring(asIndex + 4).Trim();
                    item = item.Substring(0, asIndex).Trim();
                }

                string operand = null;
                string property = item;
                int open = item.IndexOf('(');
                int close = item.LastIndexOf(')');
                if (open > 0 && close > open)
                {
                    operand = item.Substring(0, open).Trim();
                    property = item.Substring(open + 1, close - open - 1).Trim();
                }

                onItem(property, operand, alias);
            }
        }
    }
}
