/*
 * Stores one animation frame of tooltip placement: tooltip X and Y, pointer X and Y, and tooltip
 * width and height. Interpolate fills this frame by blending a min and a max frame with fraction
 * p, field by field. Every field starts as NaN so that a value with no start can be told apart.
 * Where a field of min is still NaN, the field is copied straight from max instead of being
 * blended.
 */
using System.ComponentModel;
using RuntimeSeries = Infragistics.Controls.Charts.Series;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class CategoryToolTipLayerFrame : Frame
    {
        /// <summary>
        /// Backing field for TooltipYCoord; the property reads and writes it with no checks.
        /// </summary>
        private double _y;

        public double TooltipYCoord 
        {
            get
            {
                return this._y;
            }
            set
            {
                this._y = value;
            }
        }
        public double TooltipXCoord { get; set; }
        public double PointerPositionYCoord { get; set; }
        public double PointerPositionXCoord { get; set; }
        public double TooltipWidth { get; set; }
        public double TooltipHeight { get; set; }

        /// <summary>
        /// All six values start as NaN, which Interpolate reads as having no starting point.
        /// </summary>
        public CategoryToolTipLayerFrame()
        {
            this.TooltipXCoord = double.NaN;
            this.TooltipYCoord = double.NaN;
            this.PointerPositionXCoord = double.NaN;
            this.PointerPositionYCoord = double.NaN;
            this.TooltipWidth = double.NaN;
            this.TooltipHeight = double.NaN;
        }

        /// <summary>
        /// Both frames must be CategoryToolTipLayerFrame, or the casts throw InvalidCastException.
        /// p is used as given with no clamping, so p = 0 yields min's values and p = 1 yields
        /// max's.
        /// </summary>
        public override void Interpolate(float p, Frame min, Frame max)
        {
            CategoryToolTipLayerFrame pMin = (CategoryToolTipLayerFrame)min;
            CategoryToolTipLayerFrame pMax = (CategoryToolTipLayerFrame)max;

            // If max's value is also NaN, the result stays NaN. If min is set but max is NaN, the
            // blend below is NaN too.
            if (double.IsNaN(pMin.TooltipXCoord))
            {
                this.TooltipXCoord = pMax.TooltipXCoord;
            }
            else
            {
                // Linear blend; for example, min 100, max 200 and p 0.25 give 100 + 100 * 0.25 =
                // 125.
                this.TooltipXCoord = pMin.TooltipXCoord + (pMax.TooltipXCoord - pMin.TooltipXCoord) * p;
            };

            if (double.IsNaN(pMin.TooltipYCoord))
            {
                this.TooltipYCoord = pMax.TooltipYCoord;
            }
            else
            {
                this.TooltipYCoord = pMin.TooltipYCoord + (pMax.TooltipYCoord - pMin.TooltipYCoord) * p;
            };

            if (double.IsNaN(pMin.PointerPositionXCoord))
            {
                this.PointerPositionXCoord = pMax.PointerPositionXCoord;
            }
            else
            {
                this.PointerPositionXCoord = pMin.PointerPositionXCoord + (pMax.PointerPositionXCoord - pMin.PointerPositionXCoord) * p;
            };

            if (double.IsNaN(pMin.PointerPositionYCoord))
            {
                this.PointerPositionYCoord = pMax.PointerPositionYCoord;
            }
            else
            {
                this.PointerPositionYCoord = pMin.PointerPositionYCoord + (pMax.PointerPositionYCoord - pMin.PointerPositionYCoord) * p;
            };

            if (double.IsNaN(pMin.TooltipWidth))
            {
                this.TooltipWidth = pMax.TooltipWidth;
            }
            else
            {
                this.TooltipWidth = pMin.TooltipWidth + (pMax.TooltipWidth - pMin.TooltipWidth) * p;
            };

            if (double.IsNaN(pMin.TooltipHeight))
            {
                this.TooltipHeight = pMax.TooltipHeight;
            }
            else
            {
                this.TooltipHeight = pMin.TooltipHeight + (pMax.TooltipHeight - pMin.TooltipHeight) * p;
            };
        }

    }
}
