// Stand-in for the chart engine's DataSeries: one series a data adapter found in the data, with its suggested look and member paths.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.DataVisualization.DataAdapters
{
    public class DataSeries
    {
        private readonly List<DataSeriesMemberPathHint> _memberPathHints = new List<DataSeriesMemberPathHint>();

        public IEnumerable Data { get; set; }

        public int Index { get; set; }

        public string Title { get; set; }

        public DataSeriesType SuggestedSeries { get; set; }

        public DataSeriesMarker SuggestedMarker { get; set; }

        public DataSeriesAxisType SuggestedSecondaryAxis { get; set; }

        public IList<DataSeriesMemberPathHint> MemberPathHints
        {
            get { return this._memberPathHints; }
        }

        public DataSeriesMemberPathHint FindMatchingHint(DataSeriesIntent intent)
        {
            foreach (DataSeriesMemberPathHint hint in this._memberPathHints)
            {
                if (hint.Intent == intent)
                {
                    return hint;
                }
            }
            return null;
        }

        public string GetMemberPathFor(DataSeriesIntent intent)
        {
            DataSeriesMemberPathHint hint = this.FindMatchingHint(intent);
            return hint != null ? hint.Path : null;
        }
    }
}
