/*
 * Model update for a clicked slice: its index, its data item and its bounds. Bounds can be set
 * only within the assembly. ToString dereferences Item, so Item must be non-null.
 */
using System;
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class SliceClickedMessage : ModelUpdateMessage 
	{
		private int _index;


		public int Index { get { return this._index; } set { this._index = value; } }


		private object _item;


		public object Item { get { return this._item; } set { this._item = value; } }

		public override string ToString()
		{
			return "SliceClickedMessage[" + Index.ToString() + ", " + Item.ToString() + "]";
		}

		public Rect Bounds { get; internal set; }
	}

}
