/*
 * Exposes a fragment's stacked values as a list of doubles that are computed on each read instead
 * of being stored. Each read combines the fragment's value column, the parent series' Lows and
 * Highs, and the running offsets in the fragment's logical series link. The indexer applies the
 * same offset and percentage rules as the fragment bucket calculators. Count follows the
 * fragment's value column, so callers can index the list as if it held data.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Used by Stacked100Area models to figure out where their bottom value resides
    /// </summary>
    internal class FragmentBaseValueList : IList<double>
    {
        /// <summary>
        /// This is the fragment whose values are exposed; the indexer reads its value column, its
        /// parent series and its logical series link.
        /// </summary>
        FragmentBase _fragment;

        public FragmentBaseValueList( FragmentBase fragment )
        {
            _fragment = fragment;
        }

        public int IndexOf( double item )
        {
            throw new NotImplementedException();
        }

        public void Insert( int index, double item )
        {
            throw new NotImplementedException();
        }

        public void RemoveAt( int index )
        {
            throw new NotImplementedException();
        }

        public double this[ int index ]
        {
            get
            {
                // Percentage mode comes from the parent's IsPercentBased flag, not from the
                // parent's type. With no parent the flag stays false, and the next check returns
                // NaN anyway.
                bool isPercentBased = false;

                if (_fragment.ParentSeries != null)
                {
                    isPercentBased = _fragment.ParentSeries.IsPercentBased;
                }

                StackedSeriesBase series = _fragment.ParentSeries;

                if ( series == null)
                {
                    return double.NaN;
                }

                // Without stack extents no total can be formed, so the read yields NaN instead of
                // indexing an empty array.
                if ( series.Lows == null || series.Highs == null || series.Lows.Length == 0 || series.Highs.Length == 0 )
                {
                    return double.NaN;
                }

                // The raw value at this index is cleaned below; NaN or infinite inputs count as 0.
                double value = _fragment.ValueColumn[ index ];
                double total = Math.Abs( series.Lows[ index ] ) + series.Highs[ index ];
                List<double> highValues = _fragment.LogicalSeriesLink.HighValues;
                List<double> lowValues = _fragment.LogicalSeriesLink.LowValues;

                // Adjust weird values because we don't want to throw exceptions or get NaNs
                if ( double.IsNaN( value ) || double.IsInfinity( value ) )
                {
                    value = 0;
                }

                // Compute actual offseted value as specified by the inner series index
                if( isPercentBased )
                {
                    // A zero total, which happens when everything at this index is zero, reads as
                    // 0. Otherwise the offset top becomes a share of 100: Lows -5, Highs 35,
                    // HighValues 10 and value 5 read as (10 + 5) / 40 * 100 = 37.5.
                    if ( total == 0 )
                    {
                        value = 0;
                    }
                    else if ( value < 0 )
                    {
                        value = ( lowValues[ index ] + value ) / total * 100;
                    }
                    else
                    {
                        value = ( highValues[ index ] + value ) / total * 100;
                    }
                }
                else
                {
                    // In absolute mode a negative value stacks below the accumulated low offset
                    // and any other value stacks above the accumulated high offset. HighValues 3
                    // with value 2 reads as 5.
                    value = value < 0 ? lowValues[ index ] + value : highValues[ index ] + value;
                }

                return value;
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public void Add( double item )
        {
            throw new NotImplementedException();
        }

        public void Clear()
        {
            throw new NotImplementedException();
        }

        public bool Contains( double item )
        {
            throw new NotImplementedException();
        }

        public void CopyTo( double[] array, int arrayIndex )
        {
            throw new NotImplementedException();
        }

        public int Count
        {
            // The length matches the value column, but each read also indexes Lows, Highs and both
            // link lists, so those have to cover the same range.
            get { return _fragment.ValueColumn.Count; }
        }

        public bool IsReadOnly
        {
            get { throw new NotImplementedException(); }
        }

        public bool Remove( double item )
        {
            throw new NotImplementedException();
        }

        public IEnumerator<double> GetEnumerator()
        {
            throw new NotImplementedException();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
