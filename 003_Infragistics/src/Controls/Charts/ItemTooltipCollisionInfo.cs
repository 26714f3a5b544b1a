/*
 * Holds one tooltip's position, index, width, height and order as settable properties; the empty
 * constructor leaves each at its type's default.
 */
using System;

namespace Infragistics.Controls.Charts
{
    internal class ItemTooltipCollisionInfo
    {
        #region Properties

        public Portable.Point Position { get; set; }
        public int Index { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public double Order { get; set; }

        #endregion // Properties

        #region Constructor
        public ItemTooltipCollisionInfo()
        {
        }
        #endregion //Constructor
    }
}
