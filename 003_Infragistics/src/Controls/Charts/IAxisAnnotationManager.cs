using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using System.Collections.Specialized;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    internal interface IAxisAnnotationManager
    {
        /// <summary>
        /// A reference to the <see cref="Axis"/> this manager is managing annotations for.
        /// </summary>
        Axis Owner { get; set; }
        /// <summary>
        /// Changed handlers get collection change details; Reset handlers get plain EventArgs, so
        /// they receive no item list.
        /// </summary>
        void OnAutoAnnotionsChanged(Axis axis, AxisAnnotationCollection autoAnnotations, NotifyCollectionChangedEventArgs e);
        void OnAutoAnnotionsReset(Axis axis, AxisAnnotationCollection autoAnnotations, EventArgs e);
        void OnAnnotionsChanged(Axis axis, AxisAnnotationCollection annotations, NotifyCollectionChangedEventArgs e);
        void OnAnnotionsReset(Axis axis, AxisAnnotationCollection annotations, EventArgs e);
        void OnAddAnnotations(Axis axis);
        /// <summary>
        /// Receives the label panel's text blocks and label bounds, whether labels are rotated and
        /// at what angle, and all four margins.
        /// </summary>
        void ArrangeAnnotations(Axis axis, AxisLabelPanelBaseView view, List<FrameworkElement> textBlocks, List<Portable.Rect> labelBounds, bool useRotation, double effectiveAngle, double leftMargin, double topMargin, double rightMargin, double bottomMargin);
    }
}
