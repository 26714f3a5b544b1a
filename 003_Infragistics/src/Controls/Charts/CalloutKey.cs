/*
 * Identifies a callout by its data item together with its series. Equals compares both with ==,
 * and GetHashCode XORs their hashes, so a null Item or Series makes hashing throw.
 */
using System;
using Infragistics.Collections;

namespace Infragistics.Controls.Charts
{
	internal class CalloutKey
	{
		public CalloutKey(object item, Series series)
		{
			this.Item = item;
			this.Series = series;
		}

		public object Item
		{
			get;
			set;
		}

		public Series Series
		{
			get;
			set;
		}

		public override int GetHashCode()
		{
			return this.Item.GetHashCode() ^ this.Series.GetHashCode();
		}

		public override bool Equals(object other)
		{
			CalloutKey otherKey = other as CalloutKey;

			if (null == otherKey)
				return base.Equals(other);

			return this.Item == otherKey.Item && this.Series == otherKey.Series;
		}
	}
}
