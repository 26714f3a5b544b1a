// Stand-in for the chart engine's view of a legend (builds and paints the legend items through its view manager).
using System;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal abstract class LegendBaseView
    {
        protected LegendBaseView(LegendBase model)
        {
            this.Model = model;
        }

        protected internal LegendBase Model { get; set; }

        protected internal LegendBaseViewManager ViewManager { get; set; }

        protected internal virtual bool IsDiscrete
        {
            get { return false; }
        }

        protected internal virtual void OnInit()
        {
            if (this.ViewManager == null)
            {
                this.ViewManager = new LegendBaseViewManager(this);
            }
        }

        /// <summary>
        /// This stub gives an empty LegendVisualData that holds none of the legend's items, whereas
        /// the engine's view exports the items it shows.
        /// </summary>
        internal virtual LegendVisualData ExportVisualData()
        {
            return new LegendVisualData();
        }

        internal void AddItemVisual(object item)
        {
            this.ViewManager.AddItemVisual(item, this.Model.Children.IndexOf(item as UIElement));
        }

        internal void RemoveItemVisual(object item)
        {
            this.ViewManager.RemoveItemVisual(item);
        }

        internal void SetOrientation(System.Windows.Forms.Orientation orientation)
        {
            this.ViewManager.SetOrientation(orientation);
        }

        internal virtual void OnSizeChanged()
        {
        }

        protected Brush GetItemFill(int index)
        {
            return null;
        }
    }
}
