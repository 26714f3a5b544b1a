// Stand-in for the chart engine's DataSeriesMemberPathHint: the member path a data series suggests for one intent.
namespace Infragistics.Win.DataVisualization.DataAdapters
{
    public class DataSeriesMemberPathHint
    {
        public DataSeriesMemberPathHint()
        {
        }

        public DataSeriesMemberPathHint(string path, DataSeriesIntent intent)
        {
            this.Path = path;
            this.Intent = intent;
        }

        public string Path { get; set; }

        public DataSeriesIntent Intent { get; set; }
    }
}
