/*
 * Holds the annotation styling, annotated values, their positions and the axis objects for a chart
 * layer as lists, and blends two such frames into this one for animation. Interpolate reads the
 * same-named list from the min and max frames and writes the result into this frame's list.
 * Numbers go through Frame.Interpolate, brushes through FrameExtended.Interpolate in RGB mode, and
 * axis references through InterpolateAxes. Axes cannot be blended, so InterpolateAxes takes whole
 * entries from one side and pads the shorter side. Both frames passed in must be
 * AxisAnnotationFrame or a subclass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components;
using FrameworkElement = Infragistics.Portable.Components.UI.FrameworkElement;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics;
using InterpolationMode = Infragistics.Portable.InterpolationMode;

namespace Infragistics.Controls.Charts
{
    internal class AxisAnnotationFrame : Frame
    {
        /// <summary>
        /// Resizes ret to the longer of min and max, then fills it by choosing rather than
        /// blending: p of exactly 0 gives the min side, and any other p, even 0.01, gives the max
        /// side. Where one list is shorter, the missing slots reuse that list's last entry, or null
        /// if it is empty. Example: min [A], max [B, C, D] gives [A, A, A] at p = 0 and [B, C, D]
        /// at p = 0.5.
        /// </summary>
        protected static void InterpolateAxes(List<Axis> ret, Single p, List<Axis> min, List<Axis> max)
        {
            Int32 minCount = min.Count;
            Int32 maxCount = max.Count;
            Int32 c = Math.Max(minCount, maxCount);

            // Growing pads ret with null slots that the loops below overwrite, and shrinking drops
            // stale tail entries from an earlier, longer frame, so ret ends with exactly c items.
            if (ret.Count < c)
            {
                ret.InsertRange(ret.Count, new Axis[c - ret.Count]);
            }
            if (ret.Count > c)
            {
                ret.RemoveRange(c, ret.Count - c);
            }

            // Indices that exist on both sides.
            for (Int32 i = 0; i < Math.Min(minCount, maxCount); i++)
            {
                ret[i] = p == 0f ? min[i] : max[i];
            }
            // max is longer. At p = 0 the extra slots repeat min's last axis, so the count already
            // matches the max side before the switch.
            if (minCount < maxCount)
            {
                Axis minVal = minCount > 0 ? min[minCount - 1] : null;
                for (Int32 i = minCount; i < maxCount; i++)
                {
                    ret[i] = p == 0f ? minVal : max[i];
                }
            }
            // min is longer. Once p leaves 0, the extra slots repeat max's last axis, or hold null
            // when max is empty.
            if (minCount > maxCount)
            {
                Axis maxVal = maxCount > 0 ? max[maxCount - 1] : null;
                for (Int32 i = maxCount; i < minCount; i++)
                {
                    ret[i] = p == 0f ? min[i] : maxVal;
                }
            }
        }

        /// <summary>
        /// Every list starts empty rather than null. InterpolateAxes reads ret.Count at once, so a
        /// null XAxes or YAxes would throw.
        /// </summary>
        public AxisAnnotationFrame()
        {
            XAxisAnnotationTextColors = new List<Brush>();
            XAxisAnnotationBackgrounds = new List<Brush>();
            XAxisAnnotationBackgroundCornerRadius = new List<double>();
            XAxisAnnotationOutlines = new List<Brush>();
            XAxisAnnotationPaddingsLeft = new List<double>();
            XAxisAnnotationPaddingsRight = new List<double>();
            XAxisAnnotationPaddingsTop = new List<double>();
            XAxisAnnotationPaddingsBottom = new List<double>();
            XAxisAnnotationStrokeThicknesses = new List<double>();

            YAxisAnnotationTextColors = new List<Brush>();
            YAxisAnnotationBackgrounds = new List<Brush>();
            YAxisAnnotationBackgroundCornerRadius = new List<double>();
            YAxisAnnotationOutlines = new List<Brush>();
            YAxisAnnotationPaddingsLeft = new List<double>();
            YAxisAnnotationPaddingsRight = new List<double>();
            YAxisAnnotationPaddingsTop = new List<double>();
            YAxisAnnotationPaddingsBottom = new List<double>();
            YAxisAnnotationStrokeThicknesses = new List<double>();
            XAxes = new List<Axis>();
            YAxes = new List<Axis>();
            XAxisValues = new List<double>();
            XAxisValuePositions = new List<double>();
            YAxisValues = new List<double>();
            YAxisValuePositions = new List<double>();
        }

        /// <summary>
        /// X-axis annotation styling, one list per property. Interpolate handles each list on its
        /// own against the same-named lists of the two source frames.
        /// </summary>
        public List<Brush> XAxisAnnotationTextColors { get; set; }
        public List<Brush> XAxisAnnotationOutlines { get; set; }
        public List<Brush> XAxisAnnotationBackgrounds { get; set; }
        public List<Double> XAxisAnnotationBackgroundCornerRadius { get; set; }
        public List<Double> XAxisAnnotationStrokeThicknesses { get; set; }
        public List<Double> XAxisAnnotationPaddingsLeft { get; set; }
        public List<Double> XAxisAnnotationPaddingsTop { get; set; }
        public List<Double> XAxisAnnotationPaddingsRight { get; set; }
        public List<Double> XAxisAnnotationPaddingsBottom { get; set; }
        
        public List<Brush> YAxisAnnotationTextColors { get; set; }
        public List<Brush> YAxisAnnotationOutlines { get; set; }
        public List<Brush> YAxisAnnotationBackgrounds { get; set; }
        public List<Double> YAxisAnnotationBackgroundCornerRadius { get; set; }
        public List<Double> YAxisAnnotationStrokeThicknesses { get; set; }
        public List<Double> YAxisAnnotationPaddingsLeft { get; set; }
        public List<Double> YAxisAnnotationPaddingsTop { get; set; }
        public List<Double> YAxisAnnotationPaddingsRight { get; set; }
        public List<Double> YAxisAnnotationPaddingsBottom { get; set; }

        /// <summary>
        /// The annotated values and their positions are numeric, so they move smoothly through
        /// Frame.Interpolate, unlike the axis objects.
        /// </summary>
        public List<Double> XAxisValues { get; set; }
        public List<Double> YAxisValues { get; set; }

        public List<Double> XAxisValuePositions { get; set; }
        public List<Double> YAxisValuePositions { get; set; }
        public List<Axis> XAxes { get; set; }
        public List<Axis> YAxes { get; set; }

        /// <summary>
        /// Both casts throw InvalidCastException if a frame of another type is passed. Each target
        /// list gets a separate call with its own min and max lists.
        /// </summary>
        public override void Interpolate(float p, Frame min, Frame max)
        {
            AxisAnnotationFrame minState = (AxisAnnotationFrame)min;
            AxisAnnotationFrame maxState = (AxisAnnotationFrame)max;
            // Brush lists use FrameExtended with InterpolationMode.RGB, and double lists use
            // Frame.Interpolate.
            FrameExtended.Interpolate(XAxisAnnotationTextColors, p, minState.XAxisAnnotationTextColors, maxState.XAxisAnnotationTextColors, InterpolationMode.RGB);
            FrameExtended.Interpolate(XAxisAnnotationBackgrounds, p, minState.XAxisAnnotationBackgrounds, maxState.XAxisAnnotationBackgrounds, InterpolationMode.RGB);
            Frame.Interpolate(XAxisAnnotationBackgroundCornerRadius, p, minState.XAxisAnnotationBackgroundCornerRadius, maxState.XAxisAnnotationBackgroundCornerRadius);
            FrameExtended.Interpolate(XAxisAnnotationOutlines, p, minState.XAxisAnnotationOutlines, maxState.XAxisAnnotationOutlines, InterpolationMode.RGB);
            Frame.Interpolate(XAxisAnnotationPaddingsLeft, p, minState.XAxisAnnotationPaddingsLeft, maxState.XAxisAnnotationPaddingsLeft);
            Frame.Interpolate(XAxisAnnotationPaddingsRight, p, minState.XAxisAnnotationPaddingsRight, maxState.XAxisAnnotationPaddingsRight);
            Frame.Interpolate(XAxisAnnotationPaddingsTop, p, minState.XAxisAnnotationPaddingsTop, maxState.XAxisAnnotationPaddingsTop);
            Frame.Interpolate(XAxisAnnotationPaddingsBottom, p, minState.XAxisAnnotationPaddingsBottom, maxState.XAxisAnnotationPaddingsBottom);
            Frame.Interpolate(XAxisAnnotationStrokeThicknesses, p, minState.XAxisAnnotationStrokeThicknesses, maxState.XAxisAnnotationStrokeThicknesses);

            FrameExtended.Interpolate(YAxisAnnotationTextColors, p, minState.YAxisAnnotationTextColors, maxState.YAxisAnnotationTextColors, InterpolationMode.RGB);
            FrameExtended.Interpolate(YAxisAnnotationBackgrounds, p, minState.YAxisAnnotationBackgrounds, maxState.YAxisAnnotationBackgrounds, InterpolationMode.RGB);
            Frame.Interpolate(YAxisAnnotationBackgroundCornerRadius, p, minState.YAxisAnnotationBackgroundCornerRadius, maxState.YAxisAnnotationBackgroundCornerRadius);
            FrameExtended.Interpolate(YAxisAnnotationOutlines, p, minState.YAxisAnnotationOutlines, maxState.YAxisAnnotationOutlines, InterpolationMode.RGB);
            Frame.Interpolate(YAxisAnnotationPaddingsLeft, p, minState.YAxisAnnotationPaddingsLeft, maxState.YAxisAnnotationPaddingsLeft);
            Frame.Interpolate(YAxisAnnotationPaddingsRight, p, minState.YAxisAnnotationPaddingsRight, maxState.YAxisAnnotationPaddingsRight);
            Frame.Interpolate(YAxisAnnotationPaddingsTop, p, minState.YAxisAnnotationPaddingsTop, maxState.YAxisAnnotationPaddingsTop);
            Frame.Interpolate(YAxisAnnotationPaddingsBottom, p, minState.YAxisAnnotationPaddingsBottom, maxState.YAxisAnnotationPaddingsBottom);
            Frame.Interpolate(YAxisAnnotationStrokeThicknesses, p, minState.YAxisAnnotationStrokeThicknesses, maxState.YAxisAnnotationStrokeThicknesses);

            Frame.Interpolate(XAxisValues, p, minState.XAxisValues, maxState.XAxisValues);
            Frame.Interpolate(XAxisValuePositions, p, minState.XAxisValuePositions, maxState.XAxisValuePositions);
            Frame.Interpolate(YAxisValues, p, minState.YAxisValues, maxState.YAxisValues);
            Frame.Interpolate(YAxisValuePositions, p, minState.YAxisValuePositions, maxState.YAxisValuePositions);

            // Axis references are picked, not blended; see InterpolateAxes for how counts and p
            // decide each slot.
            InterpolateAxes(XAxes, p, minState.XAxes, maxState.XAxes);
            InterpolateAxes(YAxes, p, minState.YAxes, maxState.YAxes);
        }
    }       
}
