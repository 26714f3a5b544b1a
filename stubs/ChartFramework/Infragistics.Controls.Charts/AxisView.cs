// Stand-in for the chart engine's AxisView: the view that draws an axis.
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal class AxisView
    {
        public AxisView(Axis model)
        {
            this.Model = model;
        }

        public Axis Model { get; private set; }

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
