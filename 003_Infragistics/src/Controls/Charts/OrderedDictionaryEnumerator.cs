/*
 * Enumerates an ordered dictionary in position order, yielding each position's key paired with
 * that key's value.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
	internal class OrderedDictionaryEnumerator<TKey, TValue> : IEnumerator<KeyValuePair<TKey, TValue>>
	{
		private int Index { get; set; }
		private OrderedDictionary<TKey, TValue> Dictionary { get; set; }

		public OrderedDictionaryEnumerator(OrderedDictionary<TKey, TValue> dictionary)
		{
			// Starts before the first item, so MoveNext must run before Current is read; Reset
			// returns to this state.
			this.Index = -1;
			this.Dictionary = dictionary;
		}

		object System.Collections.IEnumerator.Current
		{
			get
			{
				return this.Current;
			}
		}

		public KeyValuePair<TKey, TValue> Current
		{
			get 
			{
				// The int indexer yields the key at a position, then the key indexer yields its
				// value.
				TKey key = this.Dictionary[this.Index];
				return new KeyValuePair<TKey, TValue>(key, this.Dictionary[key]);
			}
		}

		public bool MoveNext()
		{
			this.Index++;
			return this.Index < this.Dictionary.Count;
		}

		public void Reset()
		{
			this.Index = -1;
		}

		public void Dispose()
		{
		}
	}
}
