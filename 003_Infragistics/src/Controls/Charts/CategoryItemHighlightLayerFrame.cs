/*
 * Keeps the highlight rectangles of a category item highlight layer in a dictionary keyed by a
 * long. Each rectangle has edges, stroke width, fill and outline brushes, a marker template and a
 * data item. Interpolate hands the min and max dictionaries to a DictInterpolator built in the
 * constructor. That interpolator is given InterpolateRect as the per-entry callback, TimeStamp as
 * the key, a filter that accepts every rect and a factory for new rects. InterpolateRect treats
 * NaN numbers and null references as missing values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components;
using FrameworkElement = Infragistics.Portable.Components.UI.FrameworkElement;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Graphics;
using BrushUtil = Infragistics.Portable.BrushUtil;
using InterpolationMode = Infragistics.Portable.InterpolationMode;
using UnownedAttribute = Infragistics.Portable.Runtime.UnownedAttribute;

namespace Infragistics.Controls.Charts
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class ItemHighlightFrameRect
    {
        public long TimeStamp { get; set; }
        public double Top { get; set; }
        public double Left { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
        public Brush Brush { get; set; }
        public Brush Outline { get; set; }
        public DataTemplate MarkerTemplate { get; set; }
        public Object DataItem { get; set; }
        public double StrokeThickness { get; set; }

        /// <summary>
        /// NaN marks an edge or stroke width as unset. InterpolateRect treats such a value as
        /// missing rather than blending it.
        /// </summary>
        public ItemHighlightFrameRect()
        {
            this.TimeStamp = 0L;
            this.Top = Double.NaN;
            this.Left = Double.NaN;
            this.Right = Double.NaN;
            this.Left = Double.NaN;
            this.Bottom = Double.NaN;
            this.StrokeThickness = Double.NaN;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class CategoryItemHighlightLayerFrame : Frame
    {
        /// <summary>
        /// The key lambda reads TimeStamp, and the filter returns true for every rect, so the
        /// filter excludes none.
        /// </summary>
        public CategoryItemHighlightLayerFrame()
        {
            this.Rects = new Dictionary<long, ItemHighlightFrameRect>();
            this._interpolator = new DictInterpolator<long, ItemHighlightFrameRect, CategoryItemHighlightLayerFrame>(
                this.InterpolateRect,
                r => r.TimeStamp, 
                r => true, 
                () => new ItemHighlightFrameRect());
        }

        public Dictionary<long, ItemHighlightFrameRect> Rects { get; set; }

        [Unowned]
        protected void InterpolateRect(ItemHighlightFrameRect interpolated, float p,
            ItemHighlightFrameRect min, ItemHighlightFrameRect max,
            CategoryItemHighlightLayerFrame minFrame, 
            CategoryItemHighlightLayerFrame maxFrame)
        {
            // TimeStamp comes from max when present, otherwise from min, otherwise it is 0.
            if (max != null)
                interpolated.TimeStamp = max.TimeStamp;
            else if(min != null)
                interpolated.TimeStamp = min.TimeStamp;
            else
                interpolated.TimeStamp = 0L;

            // Each number follows one rule. If min lacks it, max's value is used as is. If max
            // lacks it while min has one, the result is NaN at every p. If both have it, they
            // blend linearly. Example: Top 10 to 30 at p = 0.25 gives 10 + 0.25 * 20 = 15.
            if(min == null || Double.IsNaN(min.Top))
                interpolated.Top = max != null ? max.Top : Double.NaN;
            else if(max == null || Double.IsNaN(max.Top))
                interpolated.Top = Double.NaN;
            else
                interpolated.Top = min.Top + p * (max.Top - min.Top);

            if (min == null || Double.IsNaN(min.Left))
                interpolated.Left = max != null ? max.Left : Double.NaN;
            else if (max == null || Double.IsNaN(max.Left))
                interpolated.Left = Double.NaN;
            else
                interpolated.Left = min.Left + p * (max.Left - min.Left);

            if (min == null || Double.IsNaN(min.Right))
                interpolated.Right = max != null ? max.Right : Double.NaN;
            else if (max == null || Double.IsNaN(max.Right))
                interpolated.Right = Double.NaN;
            else
                interpolated.Right = min.Right + p * (max.Right - min.Right);

            if (min == null || Double.IsNaN(min.Bottom))
                interpolated.Bottom = max != null ? max.Bottom : Double.NaN;
            else if (max == null || Double.IsNaN(max.Bottom))
                interpolated.Bottom = Double.NaN;
            else
                interpolated.Bottom = min.Bottom + p * (max.Bottom - min.Bottom);

            if (min == null || Double.IsNaN(min.StrokeThickness))
                interpolated.StrokeThickness = max != null ? max.StrokeThickness : Double.NaN;
            else if (max == null || Double.IsNaN(max.StrokeThickness))
                interpolated.StrokeThickness = Double.NaN;
            else
                interpolated.StrokeThickness = min.StrokeThickness + p * (max.StrokeThickness - min.StrokeThickness);

            // Brushes follow the same missing-value rule as the numbers. They blend through
            // BrushUtil.GetInterpolation in RGB mode only when both sides have one.
            if (min == null || min.Brush == null)
                interpolated.Brush = max != null ? max.Brush : null;
            else if (max == null || max.Brush == null)
                interpolated.Brush = null;
            else
                interpolated.Brush = BrushUtil.GetInterpolation(min.Brush, p, max.Brush, InterpolationMode.RGB);

            if (min == null || min.Outline == null)
                interpolated.Outline = max != null ? max.Outline : null;
            else if (max == null || max.Outline == null)
                interpolated.Outline = null;
            else
                interpolated.Outline = BrushUtil.GetInterpolation(min.Outline, p, max.Outline, InterpolationMode.RGB);

            // A template cannot be blended, so when both sides have one, max's template is used at
            // every p, including 0.
            if (min == null || min.MarkerTemplate == null)
                interpolated.MarkerTemplate = max != null ? max.MarkerTemplate : null;
            else if (max == null || max.MarkerTemplate == null)
                interpolated.MarkerTemplate = null;
            else
                interpolated.MarkerTemplate = max.MarkerTemplate;

            // This branch tests max.DataItem, so the choice between null and max's DataItem
            // depends on the max rect's DataItem.
            if (min == null || min.DataItem == null)
                interpolated.DataItem = max != null ? max.DataItem : null;
            else if (max == null || max.DataItem == null)
                interpolated.DataItem = null;
            else
                interpolated.DataItem = max.DataItem;
        }
                    

        /// <summary>
        /// Both frames must be CategoryItemHighlightLayerFrame. Their Rects and the frames
        /// themselves go to the interpolator, with this frame's Rects as the target.
        /// </summary>
        public override void Interpolate(float p, Frame min, Frame max)
        {
            CategoryItemHighlightLayerFrame minState = (CategoryItemHighlightLayerFrame)min;
            CategoryItemHighlightLayerFrame maxState = (CategoryItemHighlightLayerFrame)max;
            this._interpolator.Interpolate(this.Rects, p, minState.Rects, maxState.Rects, minState, maxState);
        }

        private DictInterpolator<Int64, ItemHighlightFrameRect, CategoryItemHighlightLayerFrame> _interpolator;
    }
}
