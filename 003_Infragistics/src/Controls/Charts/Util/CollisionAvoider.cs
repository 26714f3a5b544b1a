/*
 * Accepts a rectangle only if it intersects none already accepted. Accepted rectangles are kept
 * sorted by right edge, so a new one is checked only against those whose right edge reaches its
 * left edge.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts.Util
{
    internal class CollisionAvoider : IDetectsCollisions
    {
        /// <summary>
        /// Kept in ascending order of Right; the early exit in TryAdd depends on this order.
        /// </summary>
        List<Rect> rects = new List<Rect>();

        public CollisionAvoider()
        {
        }

        public bool TryAdd(Rect rc)
        {
            // Scans from the largest right edge down. Once a rectangle ends left of rc, every
            // earlier one does too, so none can intersect.
            for (int i = rects.Count - 1; i >= 0; i--)
            {
                if (rc.Left > rects[i].Right)
                    break;
                if (rects[i].IntersectsWith(rc))
                    return false;
            }

            // Appending keeps the order when rc's right edge is the largest; otherwise the list is
            // re-sorted after the add.
            if (0 == rects.Count || rc.Right >= rects[rects.Count - 1].Right)
            {
                rects.Add(rc);
            }
            else
            {
                rects.Add(rc);
                rects.Sort((a, b) => Math.Sign(a.Right - b.Right));
            }

            return true;
        }

        public void Clear()
        {
            rects.Clear();
        }
    }
}
