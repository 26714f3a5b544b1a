// Stand-in for the chart engine's SeriesViewer members that no piece of the engine chart class holds (window rect, margins, pixel scaling, sync settings...): a partial part keeping plain values.
using System;
using System.Collections.Generic;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;
using Size = Infragistics.Portable.Size;

namespace Infragistics.Controls
{
    internal partial class SeriesViewer
    {
        protected virtual void DestroyOverride()
        {
        }

        public virtual bool ShouldAddAutoMargins()
        {
            return false;
        }

        public SyncSettings SyncSettings { get; set; }

        public double LeftMargin { get; set; }

        public double TopMargin { get; set; }

        public double RightMargin { get; set; }

        public double BottomMargin { get; set; }

        public double ActualInteractionPixelScalingRatio { get; set; }

        public double ActualPixelScalingRatio { get; set; }

        public double ActualWindowPositionHorizontal { get; set; }

        public double ActualWindowPositionVertical { get; set; }

        public Rect ActualWindowRect { get; set; }

        public double AutoMarginHeight { get; set; }

        public double AutoMarginWidth { get; set; }

        public bool CachedEffectiveIsSquare { get; set; }

        public bool UseFixedAspectZoom()
        {
            return default(bool);
        }

        public bool IsThumbnailRequired { get; set; }

        public void FlushInternal(bool arg0, bool arg1, bool arg2)
        {
        }

        public bool ShouldPanOnMaximumZoom { get; set; }

        public void Flush()
        {
        }

        public Rect GetCurrentActualWindowRect()
        {
            return default(Rect);
        }

        public void RemoveSpecificDataSource(string targetName, bool dontUpdate)
        {
        }

        public void SetSpecificDataSource(string targetName, object source)
        {
        }

        public double PixelScalingRatio { get; set; }

        public double InteractionPixelScalingRatio { get; set; }

        public bool ActualMobileMode { get; set; }

        public void InvalidateActualWindowRect()
        {
        }

        public void NotifyThumbnailAppearanceChanged()
        {
        }

        public void NotifyDataLegendsSeriesCollectionChanged()
        {
        }

        public bool IsDefaultCrosshairDisabled { get; set; }

        public bool IsDefaultTooltipDisabled { get; set; }

        public void UpdateCrosshairVisibility()
        {
        }

        public void OnHoverBehaviorOverridesChanged()
        {
        }

        public void NotifyDataLegendsCursorPositionChanged(Point position)
        {
        }

        public bool IsAnnotationLayerPresent { get; set; }

        public bool JustZoomed()
        {
            return default(bool);
        }

        public bool MobileMode { get; set; }

        public void NotifyClearItems(object source)
        {
        }

        public void NotifySetItem(object source, int index, object oldItem, object newItem)
        {
        }

        public void NotifyInsertItem(object source, int index, object newItem)
        {
        }

        public void NotifyRemoveItem(object source, int index, object oldItem)
        {
        }

        public bool IsHosted { get; set; }
    }
}
