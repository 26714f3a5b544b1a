// Stand-in for the chart engine's arguments of a pointer event on a legend item.
using System;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class LegendMouseEventArgs : EventArgs, IWidgetInternalObject
    {
        public LegendMouseEventArgs()
        {
        }

        public ILegendOwner Chart { get; set; }

        public ILegendSeries Series { get; set; }

        public object Item { get; set; }

        public object LegendItem { get; set; }

        public object OriginalSource { get; set; }

        public Point Position { get; set; }

        internal object ExternalObject { get; set; }

        object IWidgetInternalObject.ExternalObject
        {
            get
            {
                if (this.ExternalObject == null)
                {
                    this.ExternalObject = this.CreateExternalObject();
                }
                return this.ExternalObject;
            }
        }

        internal virtual object CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.DataChartLegendMouseEventArgs(this);
        }

        /// <summary>
        /// This stub ignores relativeTo and returns the stored Position unchanged, whereas the
        /// engine converts the point into the coordinates of the given element.
        /// </summary>
        public Point GetPosition(UIElement relativeTo)
        {
            return this.Position;
        }

        public override string ToString()
        {
            return this.Series != null ? this.Series.Name : base.ToString();
        }
    }
}
