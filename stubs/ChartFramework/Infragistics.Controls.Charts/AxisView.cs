// Stand-in for the chart engine's AxisView: the view that draws an axis.
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class AxisView
    {
        public AxisView(Axis model)
        {
            this.Model = model;
        }

        public Axis Model { get; private set; }

        private readonly DataPointPathCollection _axisLines = new DataPointPathCollection();
        private readonly DataPointPathCollection _majorLines = new DataPointPathCollection();
        private readonly DataPointPathCollection _minorLines = new DataPointPathCollection();

        // The label the axis gives a data item.
        protected object GetLabelValue(object item)
        {
            return this.Model.GetLabel(item);
        }

        internal DataPointPathCollection GetAxisLinesPathInfo()
        {
            return this._axisLines;
        }

        internal DataPointPathCollection GetMajorLinesPathInfo()
        {
            return this._majorLines;
        }

        internal DataPointPathCollection GetMinorLinesPathInfo()
        {
            return this._minorLines;
        }

        internal Infragistics.Portable.Point ExportLabelsPanelPosition()
        {
            return new Infragistics.Portable.Point(this.Model.ViewportRect.Left, this.Model.ViewportRect.Top);
        }

        protected virtual string FormatAbbreviatedLabel(object dataItem_)
        {
            return default(string);
        }

        protected internal virtual string GetValueLabel(double value)
        {
            return default(string);
        }

        protected internal virtual bool HasAbbreviatedLabelFormatting()
        {
            return default(bool);
        }

        protected virtual bool IsFormattingAbbreviatedLabel()
        {
            return default(bool);
        }

        public virtual void OnInit()
        {
        }
    }
}
