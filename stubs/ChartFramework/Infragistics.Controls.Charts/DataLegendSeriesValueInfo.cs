// Stand-in for the chart engine's DataLegendSeriesValueInfo: one value a series shows in a data legend, with its labels and format.
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal class DataLegendSeriesValueInfo
    {
        public DataLegendSeriesValueInfo()
        {
            this.Value = double.NaN;
            this.FormatMinFractions = -1;
            this.FormatMaxFractions = -1;
            this.FormatAllowAbbreviation = true;
            this.FormatAllowCurrency = true;
        }

        public DataLegendSeriesValueType ValueType { get; set; }

        public int Index { get; set; }

        public bool AllowLabels { get; set; } = true;

        public double Value { get; set; }

        public string MemberLabel { get; set; }

        public string MemberPath { get; set; }

        public string MemberSymbol { get; set; }

        public string MemberUnit { get; set; }

        public bool IsExcludeByDefault { get; set; }

        public bool FormatAllowAbbreviation { get; set; }

        public bool FormatAllowCurrency { get; set; }

        public bool FormatAllowDecimal { get; set; } = true;

        public bool FormatAllowInteger { get; set; } = true;

        public bool FormatAllowPercent { get; set; } = true;

        public Brush FormatWithSeriesColor { get; set; }

        public int FormatMinFractions { get; set; }

        public int FormatMaxFractions { get; set; }

        public string ValuePositivePrefix { get; set; }

        public string ValuePositiveSuffix { get; set; }

        public string ValueNegativePrefix { get; set; }

        public string ValueNegativeSuffix { get; set; }
    }
}
