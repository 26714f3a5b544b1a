// Stand-in for the chart engine's array helpers: cyclic lookup and binary search with a comparer.
using System;
using System.Collections.Generic;

namespace Infragistics.Portable
{
    public static class ArrayUtil
    {
        // The item at index, wrapping around the list; the default value for an empty or null list.
        public static T GetModulus<T>(IList<T> items, int index)
        {
            if (items == null || items.Count == 0)
            {
                return default(T);
            }
            int i = index % items.Count;
            if (i < 0)
            {
                i += items.Count;
            }
            return items[i];
        }

        // Binary search over a sorted list: compare returns 0 for a match, a negative number when
        // the item sought lies before the item, a positive one when it lies after. Returns the
        // index found, or the bitwise complement of the insertion point.
        public static int BinarySearch<T>(IList<T> items, Func<T, int> compare)
        {
            int low = 0;
            int high = items.Count - 1;
            while (low <= high)
            {
                int mid = low + ((high - low) / 2);
                int c = compare(items[mid]);
                if (c == 0)
                {
                    return mid;
                }
                if (c < 0)
                {
                    high = mid - 1;
                }
                else
                {
                    low = mid + 1;
                }
            }
            return ~low;
        }
    }
}
