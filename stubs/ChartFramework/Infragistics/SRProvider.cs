// Stand-in for the chart engine's string resource provider of the engine: the few messages the charts ask for.
using System;
using System.Collections.Generic;

namespace Infragistics
{
    public class SRProvider
    {
        private static readonly Dictionary<string, string> Strings = new Dictionary<string, string>
        {
            { "DataChart_VisualDataNotLoaded", "The visual data module is not loaded." },
            { "DataChart_InteractivityNotLoaded", "The interactivity module is not loaded." },
            { "PieChart_Others", "Others" }
        };

        public string DataChart_VisualDataNotLoaded
        {
            get { return this.GetString("DataChart_VisualDataNotLoaded"); }
        }

        public string DataChart_InteractivityNotLoaded
        {
            get { return this.GetString("DataChart_InteractivityNotLoaded"); }
        }

        public string PieChart_Others
        {
            get { return this.GetString("PieChart_Others"); }
        }

        public string GetString(string name)
        {
            string value;
            return name != null && Strings.TryGetValue(name, out value) ? value : name;
        }
    }
}
