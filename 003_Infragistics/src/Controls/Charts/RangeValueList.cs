/*
 * Presents a pair of high and low value columns as one read-only list of doubles, with each item
 * computed on access from both columns at the same index. Count is the larger of the two column
 * lengths, and a null column counts as 0. Every method that would change the list throws
 * NotSupportedException, except the indexer setter, which ignores the value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class RangeValueList : IList<double>
    {
        private IList<double> _highColumn;
        private IList<double> _lowColumn;

        public RangeValueList( IList<double> highColumn, IList<double> lowColumn )
        {
            _highColumn = highColumn;
            _lowColumn = lowColumn;
        }

        #region IList<double> Members

        /// <summary>
        /// Uses double.Equals, under which NaN equals NaN, so IndexOf(double.NaN) finds the first
        /// index where neither column has a number.
        /// </summary>
        public int IndexOf( double item )
        {
            int count = Count;
            for ( int i = 0; i < count; i++ )
            {
                if ( this[i].Equals( item ) )
                {
                    return i;
                }
            }

            return -1;
        }

        public void Insert( int index, double item )
        {
            throw new NotSupportedException();
        }

        public void RemoveAt( int index )
        {
            throw new NotSupportedException();
        }

        public double this[int index]
        {
            get
            {
                // An index outside a column, or a null column, counts as NaN for that side.
                double high = double.NaN;
                double low = double.NaN;

                if ( _highColumn != null && index >= 0 && index < _highColumn.Count )
                {
                    high = _highColumn[index];
                }

                if ( _lowColumn != null && index >= 0 && index < _lowColumn.Count )
                {
                    low = _lowColumn[index];
                }

                var highNaN = double.IsNaN( high );
                var lowNaN = double.IsNaN( low );

                // Examples: high 10 and low 4 give 7, high NaN and low 4 give 4, and both NaN give
                // NaN.
                if ( !highNaN && !lowNaN )
                {
                    return ( high + low ) / 2.0;
                }

                if ( !highNaN )
                {
                    return high;
                }
                
                if ( !lowNaN )
                {
                    return low;
                }

                return double.NaN;
            }
            // Writes are discarded without an error.
            set
            {
            }
        }
        
        #endregion

        #region ICollection<double> Members

        public void Add( double item )
        {
            throw new NotSupportedException();
        }

        public void Clear()
        {
            throw new NotSupportedException();
        }

        public bool Contains( double item )
        {
            return IndexOf( item ) >= 0;
        }

        /// <summary>
        /// There are no bounds checks: the array needs Count free slots from arrayIndex, or the
        /// write throws.
        /// </summary>
        public void CopyTo( double[] array, int arrayIndex )
        {
            int count = Count;
            for ( int i = 0; i < count; i++ )
            {
                array[arrayIndex + i] = this[i];
            }
        }

        public int Count
        {
            get
            {
                var high_count = 0;
                var low_count = 0;

                if ( _highColumn != null )
                {
                    high_count = _highColumn.Count;
                }

                if ( _lowColumn != null )
                {
                    low_count = _lowColumn.Count;
                }
                
                // Example: 5 high values and a null low column give Count 5, and indices 0 to 4
                // return the high value alone.
                return Math.Max( Math.Max( 0, high_count ), low_count );
            }
        }

        public bool IsReadOnly
        {
            get { return true; }
        }

        public bool Remove( double item )
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IEnumerable<double> Members

        public IEnumerator<double> GetEnumerator()
        {
            // Count is read once, so the enumeration length is fixed when it starts.
            int count = Count;
            for ( int i = 0; i < count; i++ )
            {
                yield return this[i];
            }
        }

        #endregion

        #region IEnumerable Members

        [JSEmitIgnore]
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }
}
