// Stand-in for the chart engine's public CategoryYAxis wrapper: the vertical category axis of the Windows Forms charts.
using System;
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    public class CategoryYAxis : CategoryAxisBase
    {
        public CategoryYAxis()
            : this(new Infragistics.Controls.Charts.CategoryYAxis())
        {
        }

        internal CategoryYAxis(Infragistics.Controls.Charts.CategoryYAxis impl)
            : base(impl)
        {
        }

        internal Infragistics.Controls.Charts.CategoryYAxis Implementation
        {
            get { return (Infragistics.Controls.Charts.CategoryYAxis)this._implementation; }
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
        [LocalizedDescription("LD_CategoryYAxis_P_Interval")]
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
        [LocalizedDescription("LD_CategoryYAxis_P_MinorInterval")]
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
