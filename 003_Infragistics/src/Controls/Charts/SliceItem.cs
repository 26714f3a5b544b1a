/*
 * Holds one slice of a ring: its start angle and its EndAngle, which both ArcItem builders fill
 * with the sweep (end minus start) rather than an absolute angle. It also holds its owning
 * ArcItem, index and rendered Slice, and Data, which is either one data item or, for the others
 * slice, the list of grouped items.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class SliceItem
    {
        #region Constructors
        public SliceItem()
        {
        }
        #endregion Constructors

        #region Properties
        public double StartAngle
        {
            get;
            internal set;
        }

        public double EndAngle
        {
            get;
            internal set;
        }

        [Weak]
        public ArcItem ArcItem
        {
            get;
            internal set;
        }

        public int Index
        {
            get;
            internal set;
        }

        public Slice Slice
        {
            get;
            internal set;
        }

        internal object Data
        {
            get;
            set;
        }

        internal bool IsOther
        {
            get;
            set;
        }
        #endregion Properties

    }
}
