// Stand-in for the chart engine's public handler that gives the data items of a category range (by ordered start and end index).
using System;

namespace Infragistics.Win.DataVisualization
{
    public delegate object[] GetCategoryItemsHandler(int orderedStartIndex, int orderedEndIndex);
}
