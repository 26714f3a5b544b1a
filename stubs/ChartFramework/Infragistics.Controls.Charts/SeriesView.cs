// Stand-in for the chart engine's SeriesView: the view half of a series (holds its model).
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
    internal class SeriesView
    {
        public SeriesView(Series model)
        {
            this.Model = model;
        }

        public Series Model { get; private set; }

        public bool IsDirty { get; set; }

        public virtual void Destroy()
        {
        }

        protected internal virtual void ExportViewShapes(object svd)
        {
        }

        protected virtual object GetHitItem(int index)
        {
            return default(object);
        }

        protected virtual object GetItem(int index)
        {
            return default(object);
        }

        public virtual void OnInit()
        {
        }

        protected virtual void RenderMarkersOverride(RenderingContext context, bool isHitContext)
        {
        }

        protected virtual void RenderOverride(RenderingContext context, bool isHitContext = false)
        {
        }

        protected virtual void SetupAppearanceOverride()
        {
        }

        protected virtual void SetupHitAppearanceOverride()
        {
        }

        protected virtual void SetupItemAppearanceOverride(object item, int index)
        {
        }

        protected virtual void SetupItemHitAppearanceOverride(object item, int index)
        {
        }

        protected virtual void SetupMarkerAppearanceOverride(object item, int index)
        {
        }

        protected virtual void SetupMarkerHitAppearanceOverride(object item, int index)
        {
        }

        public void PrepAltSurface(RenderSurface surface)
        {
        }

        /// <summary>
        /// Both rectangles come back empty here whatever the series shows, while the engine reports
        /// the series' actual viewport and window rectangles.
        /// </summary>
        public void GetViewInfo(out Rect viewportRect, out Rect windowRect)
        {
            viewportRect = default;
            windowRect = default;
        }

        public bool IsThumbnailView { get; set; }

        public Rect Viewport { get; set; }

        public Rect WindowRect { get; set; }

        public bool IsAlternateView { get; set; }

        public object CurrentScheduler { get; set; }

        public string AlternateViewIdentifier { get; set; }

        public double ScalingRatioOverride { get; set; }

        public Rect AlternateWindow { get; set; }

        public void UpdateLegendItemVisual()
        {
        }

        internal virtual void HideTooltip()
        {
        }

        public Brush GetTransparentBrush()
        {
            return default(Brush);
        }

        public void GoToMouseOverState()
        {
        }

        public void DetachFromChart(Infragistics.Controls.SeriesViewer seriesViewer)
        {
        }

        public void AttachToChart(Infragistics.Controls.SeriesViewer seriesViewer)
        {
        }

        public void GoToNormalState()
        {
        }

        public bool MouseButtonUserReleased { get; set; }

        public DataContext ToolTipContext { get; set; }

        public bool Ready()
        {
            return default(bool);
        }

        public virtual int Index
        {
            get { return this.Model != null ? this.Model.Index : 0; }
        }

        protected internal virtual void OnContextProvided(RenderingContext context, RenderingContext hitContext)
        {
        }

        public RenderingContext Context { get; set; }

        public object GetExecutionContext()
        {
            return default(object);
        }

        public void MakeDirty()
        {
        }

        public void SetupMarkerAppearance(object item, int index, bool isHitContext)
        {
        }

        public Brush GetHitBrush(int index)
        {
            return default(Brush);
        }

        public void SetupItemAppearance(object item, int index, bool isHitContext)
        {
        }

        public Brush GetHitBrush()
        {
            return default(Brush);
        }

        /// <summary>
        /// Gives null for every index in this stub, while the engine returns the data item at that
        /// index.
        /// </summary>
        public object GetCurrentItem(int index, bool isHitContext)
        {
            return null;
        }
    }
}
