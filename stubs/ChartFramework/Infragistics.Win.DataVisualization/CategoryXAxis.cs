// Stand-in for the chart engine's public CategoryXAxis wrapper: the horizontal category axis of the Windows Forms charts.
using System;
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    public class CategoryXAxis : CategoryAxisBase
    {
        public CategoryXAxis()
            : this(new Infragistics.Controls.Charts.CategoryXAxis())
        {
        }

        internal CategoryXAxis(Infragistics.Controls.Charts.CategoryXAxis impl)
            : base(impl)
        {
        }

        internal Infragistics.Controls.Charts.CategoryXAxis Implementation
        {
            get { return (Infragistics.Controls.Charts.CategoryXAxis)this._implementation; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualInterval
        {
            get { return this.Implementation.ActualInterval; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualMinorInterval
        {
            get { return this.Implementation.ActualMinorInterval; }
        }

        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CategoryXAxis_P_Interval")]
        public double Interval
        {
            get { return this.Implementation.Interval; }
            set { this.Implementation.Interval = value; }
        }

        protected bool ShouldSerializeInterval()
        {
            return !this.Interval.Equals(double.NaN);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetInterval()
        {
            this.Interval = double.NaN;
        }

        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_CategoryXAxis_P_MinorInterval")]
        public double MinorInterval
        {
            get { return this.Implementation.MinorInterval; }
            set { this.Implementation.MinorInterval = value; }
        }

        protected bool ShouldSerializeMinorInterval()
        {
            return !this.MinorInterval.Equals(double.NaN);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMinorInterval()
        {
            this.MinorInterval = double.NaN;
        }
    }
}
