/*
 * Stores the state of a callout layer as lists: text, background, outline and leader brushes,
 * paddings, corner radius and stroke widths, target and label coordinates, and the content,
 * callout and context objects. Interpolate fills this frame from a min frame and a max frame,
 * blending brushes in RGB mode through FrameExtended and numbers through Frame.Interpolate. The
 * three object lists cannot be blended, so InterpolateContents takes each entry whole from one
 * side. Both arguments must be CalloutLayerFrame instances, or the casts throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.Data;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Components.UI;
using FrameworkElement = Infragistics.Portable.Components.UI.FrameworkElement;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics;
using InterpolationMode = Infragistics.Portable.InterpolationMode;

namespace Infragistics.Controls.Charts
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class CalloutLayerFrame : Frame
    {
        /// <summary>
        /// Each target list is rebuilt from the same-named lists of minState and maxState.
        /// </summary>
        public override void Interpolate(float p, Frame min, Frame max)
        {
            CalloutLayerFrame minState = (CalloutLayerFrame)min;
            CalloutLayerFrame maxState = (CalloutLayerFrame)max;
            FrameExtended.Interpolate(CalloutTextColors, p, minState.CalloutTextColors, maxState.CalloutTextColors, InterpolationMode.RGB);
            FrameExtended.Interpolate(CalloutBackgrounds, p, minState.CalloutBackgrounds, maxState.CalloutBackgrounds, InterpolationMode.RGB);
            FrameExtended.Interpolate(CalloutOutlines, p, minState.CalloutOutlines, maxState.CalloutOutlines, InterpolationMode.RGB);
            FrameExtended.Interpolate(CalloutLeaderBrushes, p, minState.CalloutLeaderBrushes, maxState.CalloutLeaderBrushes, InterpolationMode.RGB);
            Frame.Interpolate(CalloutPaddingsLeft, p, minState.CalloutPaddingsLeft, maxState.CalloutPaddingsLeft);
            Frame.Interpolate(CalloutPaddingsTop, p, minState.CalloutPaddingsTop, maxState.CalloutPaddingsTop);
            Frame.Interpolate(CalloutPaddingsRight, p, minState.CalloutPaddingsRight, maxState.CalloutPaddingsRight);
            Frame.Interpolate(CalloutPaddingsBottom, p, minState.CalloutPaddingsBottom, maxState.CalloutPaddingsBottom);
            Frame.Interpolate(CalloutCornerRadius, p, minState.CalloutCornerRadius, maxState.CalloutCornerRadius);
            Frame.Interpolate(CalloutStrokeThicknesses, p, minState.CalloutStrokeThicknesses, maxState.CalloutStrokeThicknesses);
            // Target and label coordinates are numeric, so callouts and their anchors glide
            // between the two frames as p advances.
            Frame.Interpolate(TargetXPositions, p, minState.TargetXPositions, maxState.TargetXPositions);
            Frame.Interpolate(TargetYPositions, p, minState.TargetYPositions, maxState.TargetYPositions);
            Frame.Interpolate(LabelXPositions, p, minState.LabelXPositions, maxState.LabelXPositions);
            Frame.Interpolate(LabelYPositions, p, minState.LabelYPositions, maxState.LabelYPositions);

            // Contents, callouts and contexts switch to the max side as soon as p is anything
            // other than exactly 0.
            CalloutLayerFrame.InterpolateContents(Contents, p, minState.Contents, maxState.Contents);
            CalloutLayerFrame.InterpolateContents(Callouts, p, minState.Callouts, maxState.Callouts);
            CalloutLayerFrame.InterpolateContents(Contexts, p, minState.Contexts, maxState.Contexts);
        }

        /// <summary>
        /// Uses the same selection rule as the axis picker. ret takes the longer count, p == 0
        /// picks min and every other p picks max, and the shorter side is padded with its last
        /// element or null. Example: min [a, b, c], max [d] gives [d, d, d] at p = 1 and [a, b, c]
        /// at p = 0.
        /// </summary>
        protected static void InterpolateContents(List<Object> ret, Single p, List<Object> min, List<Object> max)
        {
            Int32 minCount = min.Count;
            Int32 maxCount = max.Count;
            Int32 c = Math.Max(minCount, maxCount);

            // Grows ret with nulls or trims it so that it holds exactly c entries before the slots
            // are assigned.
            if (ret.Count < c)
            {
                ret.InsertRange(ret.Count, new Object[c - ret.Count]);
            }
            if (ret.Count > c)
            {
                ret.RemoveRange(c, ret.Count - c);
            }

            for (Int32 i = 0; i < Math.Min(minCount, maxCount); i++)
            {
                ret[i] = p == 0f ? min[i] : max[i];
            }
            if (minCount < maxCount)
            {
                // min is shorter. At p = 0 its last element stands in for the slots only max has,
                // or null fills them if min is empty.
                Object minVal = minCount > 0 ? min[minCount - 1] : null;
                for (Int32 i = minCount; i < maxCount; i++)
                {
                    ret[i] = p == 0f ? minVal : max[i];
                }
            }
            if (minCount > maxCount)
            {
                // min is longer. For any nonzero p, max's last element fills the extra slots, or
                // null does if max is empty.
                Object maxVal = maxCount > 0 ? max[maxCount - 1] : null;
                for (Int32 i = maxCount; i < minCount; i++)
                {
                    ret[i] = p == 0f ? min[i] : maxVal;
                }
            }
        }

        /// <summary>
        /// All lists start empty so the first Interpolate can fill them. InterpolateContents reads
        /// ret.Count directly and would throw on a null list.
        /// </summary>
        public CalloutLayerFrame()
        {
            this.Contents = new List<Object>();
            this.Callouts = new List<Object>();
            this.Contexts = new List<Object>();
            this.CalloutTextColors = new List<Brush>();
            this.CalloutOutlines = new List<Brush>();
            this.CalloutLeaderBrushes = new List<Brush>();
            this.CalloutBackgrounds = new List<Brush>();
            this.CalloutStrokeThicknesses = new List<double>();
            this.CalloutPaddingsLeft = new List<double>();
            this.CalloutPaddingsTop = new List<double>();
            this.CalloutPaddingsRight = new List<double>();
            this.CalloutPaddingsBottom = new List<double>();
            this.CalloutCornerRadius = new List<double>();
            this.TargetXPositions = new List<double>();
            this.TargetYPositions = new List<double>();
            this.LabelXPositions = new List<double>();
            this.LabelYPositions = new List<double>();
        }

        /// <summary>
        /// These object lists hold arbitrary items and are never blended, only chosen per index.
        /// </summary>
        public List<Object> Contents { get; set; }
        public List<Object> Callouts { get; set; }
        public List<Object> Contexts { get; set; }
        public List<Brush> CalloutTextColors { get; set; }
        public List<Brush> CalloutOutlines { get; set; }
        public List<Brush> CalloutLeaderBrushes { get; set; }
        public List<Brush> CalloutBackgrounds { get; set; }
        public List<Double> CalloutStrokeThicknesses { get; set; }
        public List<Double> CalloutPaddingsLeft { get; set; }
        public List<Double> CalloutPaddingsTop { get; set; }
        public List<Double> CalloutPaddingsRight { get; set; }
        public List<Double> CalloutPaddingsBottom { get; set; }
        public List<Double> CalloutCornerRadius { get; set; }
        public List<Double> TargetXPositions { get; set; }
        public List<Double> TargetYPositions { get; set; }
        public List<Double> LabelXPositions { get; set; }
        public List<Double> LabelYPositions { get; set; }
        
    }
}
