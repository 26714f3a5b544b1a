/*
 * Holds one axis range's visible limits and resolution, plus interval and minor-count overrides.
 * The overrides start at -1, which CategoryAxisRenderer treats as no override.
 */
namespace Infragistics.Controls.Charts
{
    internal class RangeInfo
    {
        public RangeInfo()
        {
            this.IntervalOverride = -1;
            this.MinorCountOverride = -1;
        }
        public double VisibleMinimum
        {
            get;
            set;
        }
        public double VisibleMaximum
        {
            get;
            set;
        }
        public double IntervalOverride
        {
            get;
            set;
        }
        public double Resolution
        {
            get;
            set;
        }
        public int MinorCountOverride
        {
            get;
            set;
        }
    }
}
