/*
 * Radial rendering state for polar charts: a length range, a center point, an angle range, a
 * crossing angle in radians and an effective maximum.
 */
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    internal interface IPolarRadialRenderingParameters
    {
        double MinLength { get; set; }

        double MaxLength { get; set; }

        Point Center { get; set; }

        double MinAngle { get; set; }

        double MaxAngle { get; set; }

        double CrossingAngleRadians { get; set; }

		double EffectiveMaximum { get; set; }
    }
}
