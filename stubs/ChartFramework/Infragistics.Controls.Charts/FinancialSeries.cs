// Stand-in for the chart engine's base of financial series (price series, indicators and overlays) fed by open/high/low/close/volume columns.
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal abstract class FinancialSeries : Series
    {
        public event AssigningCategoryStyleEventHandler AssigningCategoryStyle;

        public event FinancialEventHandler Typical;

        public event FinancialEventHandler TypicalBasedOn;

        public string OpenMemberPath { get; set; }

        public string HighMemberPath { get; set; }

        public string LowMemberPath { get; set; }

        public string CloseMemberPath { get; set; }

        public string VolumeMemberPath { get; set; }

        public IFastItemColumn<double> OpenColumn { get; set; }

        public IFastItemColumn<double> HighColumn { get; set; }

        public IFastItemColumn<double> LowColumn { get; set; }

        public IFastItemColumn<double> CloseColumn { get; set; }

        public IFastItemColumn<double> VolumeColumn { get; set; }

        public CategoryAxisBase XAxis { get; set; }

        public NumericYAxis YAxis { get; set; }

        public Brush NegativeBrush { get; set; }

        public bool IsCustomCategoryStyleAllowed { get; set; }

        public bool IsTransitionInEnabled { get; set; }

        public CategoryTransitionInMode TransitionInMode { get; set; }

        public CategoryMode CategoryMode { get; set; }

        public virtual bool CanUseAsXAxis(object axis)
        {
            return axis is CategoryAxisBase;
        }

        public virtual bool CanUseAsYAxis(object axis)
        {
            return axis is NumericYAxis;
        }

        public virtual object[] GetCategoryItems(int startIndex, int endIndex)
        {
            return new object[0];
        }

        public virtual double GetCategoryWidth()
        {
            return 0;
        }

        public virtual double GetOffsetValue()
        {
            return 0;
        }

        public virtual double GetSeriesOpenValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return double.NaN;
        }

        public virtual Point GetSeriesOpenValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return new Point(double.NaN, double.NaN);
        }

        public virtual double GetSeriesCloseValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return double.NaN;
        }

        public virtual Point GetSeriesCloseValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return new Point(double.NaN, double.NaN);
        }

        public virtual double GetSeriesVolumeValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return double.NaN;
        }

        public virtual Point GetSeriesVolumeValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return new Point(double.NaN, double.NaN);
        }

        protected internal void RaiseTypical(FinancialEventArgs e)
        {
            if (this.Typical != null)
            {
                this.Typical(this, e);
            }
        }

        protected internal void RaiseTypicalBasedOn(FinancialEventArgs e)
        {
            if (this.TypicalBasedOn != null)
            {
                this.TypicalBasedOn(this, e);
            }
        }

        protected internal void RaiseAssigningCategoryStyle(AssigningCategoryStyleEventArgs e)
        {
            if (this.AssigningCategoryStyle != null)
            {
                this.AssigningCategoryStyle(this, e);
            }
        }
    }
}
