// Stand-in for the chart engine's OwnedPointDictInterpolator: blends two frames' owned-point dictionaries for a scatter animation step.
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    internal static class OwnedPointDictInterpolator
    {
        public static void Interpolate(Dictionary<object, OwnedPoint> target, float p, Dictionary<object, OwnedPoint> min, Dictionary<object, OwnedPoint> max, Frame minFrame, Frame maxFrame)
        {
            if (target == null)
            {
                return;
            }

            target.Clear();
            Dictionary<object, OwnedPoint> source = p < 0.5f ? min : max;
            if (source == null)
            {
                return;
            }

            foreach (KeyValuePair<object, OwnedPoint> pair in source)
            {
                target[pair.Key] = pair.Value;
            }
        }
    }
}
