/*
 * Exposes a spline fragment's stacked values as a list of doubles that is computed on each read.
 * Each read combines the fragment's value column, the parent series' Lows and Highs, and the
 * running low and high offsets from the fragment's logical series link. The indexer follows the
 * same offset and percentage rules as the spline fragment bucket calculator, and Count tracks the
 * fragment's value column.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Used by Stacked100Area models to figure out where their bottom value resides
    /// </summary>
    internal class SplineFragmentBaseValueList : IList<double>
    {
        /// <summary>
        /// This is the spline fragment whose values are exposed; the indexer reads its value
        /// column, its parent series and its link offsets.
        /// </summary>
        SplineFragmentBase _fragment;

        public SplineFragmentBaseValueList( SplineFragmentBase fragment )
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
                // Percentage mode comes from the parent's IsPercentBased flag and stays false when
                // there is no parent.
                bool isPercentBased = false;

                if (_fragment.ParentSeries != null)
                {
                    isPercentBased = _fragment.ParentSeries.IsPercentBased;
                }

                StackedSeriesBase series = _fragment.ParentSeries;

                // Only a missing parent yields NaN here. Lows and Highs are indexed without a
                // length check, so they need an entry for every index that is read.
                if ( series == null)
                {
                    return double.NaN;
                }

                double value = _fragment.ValueColumn[ index ];
                // The total is the full stack height at this index; Lows -5 and Highs 35 give 40.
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
                    // A zero total reads as 0 instead of dividing by zero. Otherwise the offset
                    // top becomes a share of 100: HighValues 10 and value 5 over a total of 40
                    // read as 37.5.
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
                    // and any other value stacks above the accumulated high offset. LowValues -4
                    // with value -2 reads as -6.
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
            // The length follows the value column, so the link lists and stack extents need at
            // least as many entries.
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
