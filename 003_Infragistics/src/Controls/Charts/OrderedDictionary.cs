/*
 * Non-generic ordered lookup giving a count, the key at a position, and the value for a key.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    internal abstract class OrderedDictionary
    {
		internal abstract int Length { get; }
		public abstract object KeyAtIndex(int index);
		public abstract object ValueFromKey(object key);        
	}
}
