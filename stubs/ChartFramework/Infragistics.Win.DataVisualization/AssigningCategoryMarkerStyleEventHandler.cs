// Stand-in for the chart engine's AssigningCategoryMarkerStyleEventHandler delegate: handles the event raised while a category marker's style is assigned (the public form of the engine's delegate).

namespace Infragistics.Win.DataVisualization
{
    public delegate void AssigningCategoryMarkerStyleEventHandler(object sender, AssigningCategoryMarkerStyleEventArgs e);
}
