// Stand-in for the chart engine's BaseDataSourceDescriptionMetadata: the property metadata shared by every data source description.
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class BaseDataSourceDescriptionMetadata
    {
        // The derived data source descriptions call this first and then add their own entries.
        // The stand-in describes no shared entries.
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }
    }
}
