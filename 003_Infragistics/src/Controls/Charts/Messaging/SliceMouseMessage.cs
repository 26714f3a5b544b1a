/*
 * Model update for a mouse event on a slice: index, data item, event type and bounds. Type starts
 * at its enum default, and Bounds can be set only within the assembly. ToString prints index, item
 * and type, and needs Item to be non-null.
 */
using System;
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class SliceMouseMessage : ModelUpdateMessage 
	{
		private int _index;


		public int Index { get { return this._index; } set { this._index = value; } }


		private object _item;


		public object Item { get { return this._item; } set { this._item = value; } }


		private SliceMouseMessageType _type = default(SliceMouseMessageType);


		public SliceMouseMessageType Type { get { return this._type; } set { this._type = value; } }

		public override string ToString()
		{
			return "SliceMouseMessage[" + Index.ToString() + ", " + Item.ToString() + ", " + Type.ToString() + "]";
		}

		public Rect Bounds { get; internal set; }
	}

}
