/*
 * Holds a point position, an index and a width and height for one tooltip, as plain settable
 * properties with no logic.
 */
using System;
using Strings = System.String;
using System.Windows;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    internal class CategoryToolTipCollisionInfo
    {
        public Point Position { get; set; }

        public int Index { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }
    }
}
