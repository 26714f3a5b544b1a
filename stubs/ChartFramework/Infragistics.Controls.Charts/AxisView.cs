// Stand-in for the chart engine's AxisView: the view that draws an axis.
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    internal class AxisView
    {
        public AxisView(Axis model)
        {
            this.Model = model;
        }

        public Axis Model { get; private set; }

        private readonly Path _axisLinesPath = new Path();
        private readonly Path _majorLinesPath = new Path();
        private readonly Path _minorLinesPath = new Path();
        private readonly Path _stripsPath = new Path();
        private readonly GeometryCollection _axisLinesGeometry = new GeometryCollection();
        private readonly GeometryCollection _majorLinesGeometry = new GeometryCollection();
        private readonly GeometryCollection _minorLinesGeometry = new GeometryCollection();
        private readonly GeometryCollection _stripsGeometry = new GeometryCollection();

        public Path AxisLines
        {
            get { return this._axisLinesPath; }
        }

        public Path MajorLines
        {
            get { return this._majorLinesPath; }
        }

        public Path MinorLines
        {
            get { return this._minorLinesPath; }
        }

        public Path Strips
        {
            get { return this._stripsPath; }
        }

        internal GeometryCollection GetAxisLinesGeometry()
        {
            return this._axisLinesGeometry;
        }

        internal GeometryCollection GetMajorLinesGeometry()
        {
            return this._majorLinesGeometry;
        }

        internal GeometryCollection GetMinorLinesGeometry()
        {
            return this._minorLinesGeometry;
        }

        internal GeometryCollection GetStripsGeometry()
        {
            return this._stripsGeometry;
        }

        internal Rect ExportLabelsPanelViewport()
        {
            return this.Model.LabelPanel != null ? this.Model.LabelPanel.ViewportRect : this.Model.ViewportRect;
        }

        internal Thickness ExportTitleMargin(FrameworkElement title)
        {
            return title != null ? title.Margin : null;
        }

        internal Infragistics.Portable.Point ExportLabelPosition(FrameworkElement label)
        {
            return label == null ? new Infragistics.Portable.Point(0, 0) : new Infragistics.Portable.Point(label.CanvasLeft, label.CanvasTop);
        }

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

        /// <summary>
        /// Gives null for every value in this stub, where the chart's axis view turns a value into
        /// label text.
        /// </summary>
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
