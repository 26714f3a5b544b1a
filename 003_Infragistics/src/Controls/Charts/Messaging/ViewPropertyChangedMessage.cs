/*
 * Interaction message naming a changed view property with its old and new values. Unlike
 * PropertyChangedMessage, ToString dereferences all three, so a null old or new value throws
 * there.
 */
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class ViewPropertyChangedMessage : InteractionMessage 
	{
		private string _propertyName;


		public string PropertyName { get { return this._propertyName; } set { this._propertyName = value; } }


		private object _oldValue;


		public object OldValue { get { return this._oldValue; } set { this._oldValue = value; } }


		private object _newValue;


		public object NewValue { get { return this._newValue; } set { this._newValue = value; } }

		public override string ToString()
		{
			return "ViewPropertyChangedMessage[" + PropertyName.ToString() + ", " + OldValue.ToString() + ", " + NewValue.ToString() + "]";
		}
	}

}
