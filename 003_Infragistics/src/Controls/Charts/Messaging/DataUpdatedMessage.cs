/*
 * Configuration message describing a change to the item source: the action, a start position, an
 * item count and a property name. ToString prints all four, so PropertyName must be set first
 * because it is dereferenced. For example, a message might print as DataUpdatedMessage[action,3,
 * 2, name].
 */
using System;
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class DataUpdatedMessage : ConfigurationMessage 
	{
		private ItemsSourceAction _action;


		public ItemsSourceAction Action { get { return this._action; } set { this._action = value; } }


		private int _position;


		public int Position { get { return this._position; } set { this._position = value; } }


		private int _count;


		public int Count { get { return this._count; } set { this._count = value; } }


		private string _propertyName;


		public string PropertyName { get { return this._propertyName; } set { this._propertyName = value; } }

		public override string ToString()
		{
			return "DataUpdatedMessage[" + Action.ToString() + "," + Position.ToString() + ", " + Count.ToString() + ", " + PropertyName.ToString() + "]";
		}
	}

}
