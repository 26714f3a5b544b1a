// Stand-in for the chart engine's AssigningCategoryStyleEventHandler delegate: handles the event raised while a category item's style is assigned.

namespace Infragistics.Win.DataVisualization
{
    public delegate void AssigningCategoryStyleEventHandler(object sender, AssigningCategoryStyleEventArgs e);
}
