/*
 * Stores one animation frame of item tooltips as separate lists of coordinates, sizes, leader
 * brushes, tooltip objects, data contexts and containers. Interpolate fills this frame from a min
 * and a max frame at progress p. Numeric lists are blended through Frame.Interpolate, and brushes
 * through FrameExtended.Interpolate in RGB mode. The three object lists are not blended but take
 * the max frame's values. The constructor creates every list empty, so a frame can be filled or
 * used as an interpolation target at once.
 */
using System.Collections.Generic;
using System.Linq;
#region Infragistics Namespaces
using Point = Infragistics.Portable.Point;
using HorizontalAlignment = Infragistics.Portable.Components.UI.HorizontalAlignment;
using InterpolationUtil = Infragistics.Portable.Controls.InterpolationUtil;
using InterpolationMode = Infragistics.Portable.InterpolationMode;
#endregion

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// ItemTooltipLayerFrame class is used to Interpolate the multiple frames received from ItemTooltipLayer so that the enter and exit animations
    /// can take the place.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class ItemTooltipLayerFrame : Frame
    {
        #region Properties

        /// <summary>
        /// The plain and the Actual coordinate pairs are blended the same way; nothing in this
        /// class links one pair to the other.
        /// </summary>
        public List<double> TooltipYCoords { get; set; }
        public List<double> TooltipXCoords { get; set; }
        public List<double> ActualTooltipYCoords { get; set; }
        public List<double> ActualTooltipXCoords { get; set; }
        public List<object> TooltipObjects { get; set; }
        public List<object> TooltipDataContexts { get; set; }
        public List<object> TooltipContainers { get; set; }
        public List<double> TooltipWidths { get; set; }
        public List<double> TooltipHeights { get; set; }
        public List<Infragistics.Portable.Graphics.Media.Brush> LeaderBrushes { get; set; }

        #endregion // Properties

        #region Constructor
        /// <summary>
        /// Every list starts empty and non-null, which Interpolate needs because it writes into
        /// this frame's lists.
        /// </summary>
        public ItemTooltipLayerFrame()
        {
            this.TooltipYCoords = new List<double>();
            this.TooltipXCoords = new List<double>();
            this.ActualTooltipYCoords = new List<double>();
            this.ActualTooltipXCoords = new List<double>();
            this.TooltipObjects = new List<object>();
            this.TooltipDataContexts = new List<object>();
            this.TooltipContainers = new List<object>();
            this.TooltipWidths = new List<double>();
            this.TooltipHeights = new List<double>();
            this.LeaderBrushes = new List<Infragistics.Portable.Graphics.Media.Brush>();
        }
        #endregion //Constructor

        #region Method

        #region Interpolate
        /// <summary>
        /// Interpolates between the given frames.
        /// </summary>
        /// <param name="p">rate or the percentage of interpolation</param>
        /// <param name="min">minimum frame to be interpolated</param>
        /// <param name="max">maximum frame to be interpolated</param>
        public override void Interpolate(float p, Frame min, Frame max)
        {
            // Both frames must be ItemTooltipLayerFrame instances; any other Frame type makes
            // these casts throw InvalidCastException.
            ItemTooltipLayerFrame minF = (ItemTooltipLayerFrame)min;
            ItemTooltipLayerFrame maxF = (ItemTooltipLayerFrame)max;

            // p moves each value from the min frame's list toward the max frame's list, and the
            // result is written into this frame's matching list.
            Frame.Interpolate(this.TooltipYCoords, p, minF.TooltipYCoords, maxF.TooltipYCoords);
            Frame.Interpolate(this.TooltipXCoords, p, minF.TooltipXCoords, maxF.TooltipXCoords);
            Frame.Interpolate(this.ActualTooltipYCoords, p, minF.ActualTooltipYCoords, maxF.ActualTooltipYCoords);
            Frame.Interpolate(this.ActualTooltipXCoords, p, minF.ActualTooltipXCoords, maxF.ActualTooltipXCoords);

            Frame.Interpolate(this.TooltipWidths, p, minF.TooltipWidths, maxF.TooltipWidths);
            Frame.Interpolate(this.TooltipHeights, p, minF.TooltipHeights, maxF.TooltipHeights);

            // Leader brushes are blended with RGB interpolation mode.
            FrameExtended.Interpolate(this.LeaderBrushes, p,
                minF.LeaderBrushes, maxF.LeaderBrushes, InterpolationMode.RGB);

            // Tooltip objects can't be blended, so the value callback returns maxVal whatever p
            // is, and the max frame's object applies from the first step; the creation callback
            // supplies null for any new slot.
            InterpolationUtil.InterpolateValues<object>(this.TooltipObjects, p, minF.TooltipObjects, maxF.TooltipObjects,
                () => { return null; },
                (ip, iq, minVal, maxVal) => { return maxVal; });

            // Data contexts follow the same rule: the max frame's value wins at every p.
            InterpolationUtil.InterpolateValues<object>(this.TooltipDataContexts, p, minF.TooltipDataContexts, maxF.TooltipDataContexts,
                () => { return null; },
                (ip, iq, minVal, maxVal) => { return maxVal; });

            // Containers also take the max frame's value, with null as the created default.
            InterpolationUtil.InterpolateValues<object>(this.TooltipContainers, p, minF.TooltipContainers, maxF.TooltipContainers,
                () => { return null; },
                (ip, iq, minVal, maxVal) => { return maxVal; });
        }
        #endregion //Interpolate

        #endregion //Method
    }
}
