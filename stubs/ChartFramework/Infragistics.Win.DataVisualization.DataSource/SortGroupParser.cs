// Stand-in for the chart engine's sort/group text parser: reads "Name [asc|desc], ..." into property, direction and display name.
using System;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization.DataSource
{
    internal class SortGroupParser
    {
        public void Parse(string text, Action<string, ListSortDirection, string> onItem)
        {
            if (string.IsNullOrWhiteSpace(text) || onItem == null)
            {
                return;
            }

            foreach (string part in text.Split(','))
            {
                string[] words = part.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                {
                    continue;
                }

                ListSortDirection direction = ListSortDirection.Ascending;
                if (words.Length > 1 && words[words.Length - 1].StartsWith("desc", StringComparison.OrdinalIgnoreCase))
                {
                    direction = ListSortDirection.Descending;
                }

                onItem(words[0], direction, words[0]);
            }
        }
    }
}
