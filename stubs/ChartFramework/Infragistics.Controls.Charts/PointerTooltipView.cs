// Stand-in for the chart engine's PointerTooltipView: the view of a pointer tooltip.
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Graphics.Shapes;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;
using Size = Infragistics.Portable.Size;

namespace Infragistics.Controls.Charts
{
    internal class PointerTooltipView
    {
        public PointerTooltipView(PointerTooltip model)
        {
            this.Model = model;
        }

        public PointerTooltip Model { get; private set; }

        public Infragistics.Portable.CreateCustomRenderingContainerHandler CreateCustomRenderingContainer { get; set; }

        public Infragistics.Portable.CreateCompositeContentHandler CreateRelativeToolTipContainer { get; set; }

        public void DismissContainer()
        {
        }

        public void InitializeScalingRatio()
        {
        }

        public void Destroy()
        {
        }

        public void Hide()
        {
        }

        /// <summary>
        /// Empty in this stub; the engine's tooltip view draws the tooltip at x, y.
        /// </summary>
        public void Render(double x, double y)
        {
        }

        public bool ContentSizeChanged(object content)
        {
            return default(bool);
        }

        public Size GetDesiredContentSize(Size availableSize)
        {
            // Always an empty size here, where the engine measures the content.
            return default(Size);
        }

        public ComponentContainer Container { get; set; }

        public object ExportVisualData()
        {
            return default(object);
        }

        public Infragistics.Portable.CompositeCustomContent GetHoldingContainer()
        {
            return default(Infragistics.Portable.CompositeCustomContent);
        }
    }
}
