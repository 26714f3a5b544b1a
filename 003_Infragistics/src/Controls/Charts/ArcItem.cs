/*
 * Splits one ring's values into angular slices and keeps them in SliceItems. PrepareSliceItems
 * picks the span: the full circle from the series start angle for a top ring, or the parent
 * slice's start and sweep for a nested ring. It then calls PrepareData, which reads the value
 * column through a temporary FastItemsSource, sums the usable values and gives each value a share
 * of the span. Small values are merged into one trailing others slice. UpdateSliceItems instead
 * rebuilds the list from an already rendered Arc, which also links each item to its Slice.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class ArcItem
    {
        #region Constructors
        /// <summary>
        /// Defaults cover the full circle, 0 to 360, and create an empty SliceItems list, so
        /// PrepareData can clear it without a null check.
        /// </summary>
        public ArcItem()
        {
            StartAngle = 0;
            EndAngle = 360;
            SliceItems = new List<SliceItem>();
        }
        #endregion Constructors

        #region Properties

        #region Public
        [Weak]
        public Ring Ring
        {
            get;
            internal set;
        }

        [Weak]
        public ArcItem Parent
        {
            get;
            internal set;
        }

        public string ValueMemberPath
        {
            get;
            internal set;
        }
        public int Index
        {
            get;
            internal set;
        }

        public int LevelDepth
        {
            get;
            internal set;
        }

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

        public double OthersCategoryThreshold
        {
            get;
            internal set;
        }

        public OthersCategoryType OthersCategoryType
        {
            get;
            internal set;
        }

        public BrushCollection Brushes
        {
            get;
            internal set;
        }
        public List<SliceItem> SliceItems
        {
            get;
            internal set;
        }
        #endregion Public

        #region Internal
        [Weak]
        internal SliceItem ParentSlice
        {
            get;
            set;
        }

        /// <summary>
        /// PrepareData reads its values from this source; when it is null, PrepareData leaves
        /// SliceItems empty.
        /// </summary>
        internal System.Collections.IEnumerable ItemSource
        {
            get;
            set;
        }
        #endregion Internal

        #endregion Properties

        #region Methods
        #region Protected
        /// <summary>
        /// startAngleParam is where the first slice begins, and endAngleParam is the total sweep
        /// shared among the slices, not an absolute end angle. PrepareSliceItems passes 360 for a
        /// top ring or the parent slice's sweep for a nested one.
        /// </summary>
        protected internal virtual void PrepareData(double startAngleParam, double endAngleParam)
        {
            double totalValue = 0.0;
            double othersCategoryTotalValue = 0.0;

            List<int> nonOthersValueItemIndexes = new List<int>();
            List<int> othersValueItemIndexes = new List<int>();
            List<object> othersValueItems = new List<object>();

            // Cleared before any early return, so a null source or an empty column leaves no stale
            // slices.
            SliceItems.Clear();

            if (ItemSource == null)
                return;

            FastItemsSource fis = new FastItemsSource();
            fis.ItemsSource = ItemSource;

            var values = this.RegisterDoubleColumn(fis, this.ValueMemberPath);
            // The column and the source are released on this path as well as at the end, so every
            // return after registration detaches.
            if (values == null || values.Count == 0)
            {
                fis.DeregisterColumn(values);
                fis.Detach();

                return;
            }

            // Only finite positive values count toward the total. The second pass skips the same
            // values, so totalValue is never zero when a slice is built, and skipped items get
            // neither a slice nor a place in the others group.
            foreach (double value in values)
            {
                if (double.IsNaN(value) || double.IsInfinity(value))
                    continue;

                if (value <= 0)
                    continue;

                totalValue += value;
            }
            //Others Category Calculation
            for (int i = 0; i < values.Count; i++)
            {
                double value = values[i];

                if (double.IsNaN(value) || double.IsInfinity(value))
                    continue;

                if (value <= 0)
                    continue;

                // With Percent, each value's share of the total is compared with the threshold
                // divided by 100; otherwise the raw value is compared with the raw threshold.
                // Example: values 50, 30, 15 and 5 (total 100) with a Percent threshold of 10 give
                // shares 0.5, 0.3, 0.15 and 0.05, so only 5 goes to the others group; a share
                // equal to the threshold also goes there.
                double percentage = OthersCategoryType == OthersCategoryType.Percent ? value / totalValue : value;                
                double OthersCategoryThrehold = OthersCategoryType == OthersCategoryType.Percent ? OthersCategoryThreshold / 100 : OthersCategoryThreshold;
                
                if (percentage <= OthersCategoryThrehold)
                {
                    othersCategoryTotalValue += value;
                    othersValueItemIndexes.Add(i);
                    othersValueItems.Add(fis[i]);
                }
                else
                {
                    nonOthersValueItemIndexes.Add(i);
                }
            }

            int count = nonOthersValueItemIndexes.Count;
            bool bHasOthersCategory = othersValueItemIndexes.Count > 0;
            double start = PieChartBase.RoundAngle(startAngleParam);
            // end starts at the same rounded start angle, and each slice then adds its sweep to
            // it.
            double end = PieChartBase.RoundAngle(startAngleParam);
            // The others slice, when present, is one extra entry placed after all regular slices.
            if (bHasOthersCategory)
                count++;
            for (int i = 0; i < count; i++)
            {
                bool bOther = false;
                double value;
                if (i == count - 1 && bHasOthersCategory)
                {
                    value = othersCategoryTotalValue;
                    bOther = true;
                }
                else
                    value = values[nonOthersValueItemIndexes[i]];

                // Each sweep is value times endAngleParam over totalValue, then rounded by
                // PieChartBase.RoundAngle. With the example above and 360, the sweeps before
                // rounding are 180, 108 and 54, plus 18 for the others slice.
                end += PieChartBase.RoundAngle( Math.Abs( value ) * endAngleParam / totalValue );
                // EndAngle stores the sweep (end minus start), not the absolute end angle. The
                // others slice carries the list of grouped items as its Data.
                SliceItems.Add(new SliceItem
                {
                    StartAngle = start,
                    EndAngle = end - start,
                    Data = bOther ? othersValueItems : fis[nonOthersValueItemIndexes[i]],
                });
                // The next slice starts where this one ended, so the slices tile the span without
                // gaps.
                start = end;
            }

            // Release the column and the data source.
            fis.DeregisterColumn(values);
            fis.Detach();
        }

        /// <summary>
        /// Registers the value column on the given source; callers must deregister it and detach
        /// the source when done, as PrepareData does.
        /// </summary>
        private IFastItemColumn<double> RegisterDoubleColumn(FastItemsSource fs, string memberPath)
        {
            return fs.RegisterColumn(memberPath);
        }
        #endregion Protected

        #region Internal
        /// <summary> This func updates SliceItems</summary>
        /// <param name="seriesStartAngle">in degrees</param>
        internal void PrepareSliceItems(double seriesStartAngle)
        {
            // A top ring spans the full circle from the series start angle; a nested ring spans
            // only its parent slice, using that slice's start and its sweep.
            double startAngleBlock = this.ParentSlice == null ? seriesStartAngle : this.ParentSlice.StartAngle;
            double endAngleBlock = this.ParentSlice == null ? 360d : this.ParentSlice.EndAngle;
            this.PrepareData(startAngleBlock, endAngleBlock);
        }

        internal void UpdateSliceItems(Arc arc)
        {
            // Rebuilds the list from the rendered arc, so each item gets its Slice, index, owner
            // and others flag. EndAngle is converted to a sweep: a slice from 90 to 150 gives
            // StartAngle 90 and EndAngle 60.
            this.SliceItems.Clear();
            for (int i = 0; i < arc.Slices.Count; i++)
            {
                Slice slice = arc.Slices[i];
                this.SliceItems.Add(new SliceItem()
                {
                    StartAngle = slice.StartAngle,
                    EndAngle = slice.EndAngle - slice.StartAngle,
                    Index = i,
                    ArcItem = this,
                    Data = slice.DataContext,
                    IsOther = slice.IsOthersSlice,
                    Slice = slice
                });
            }
        }
        #endregion Internal

        #endregion Methods
    }
}
