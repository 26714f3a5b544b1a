/*
 * Configuration message naming a changed property with its old and new values. ToString prints
 * null values as the text "null", but it dereferences PropertyName, which must therefore be set.
 */
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class PropertyChangedMessage : ConfigurationMessage 
	{
		private string _propertyName;


		public string PropertyName { get { return this._propertyName; } set { this._propertyName = value; } }


		private object _oldValue;


		public object OldValue { get { return this._oldValue; } set { this._oldValue = value; } }


		private object _newValue;


		public object NewValue { get { return this._newValue; } set { this._newValue = value; } }

		public override string ToString()
		{
			// Defaults used when a value is null, so a cleared property prints as, say,
			// PropertyChangedMessage[name, old, null].
			string os = "null";
			string ns = "null";

			if (OldValue != null)
			{
				os = OldValue.ToString();
			}

			if (NewValue != null)
			{
				ns = NewValue.ToString();
			}

			return "PropertyChangedMessage[" + PropertyName.ToString() + ", " + os + ", " + ns + "]";
		}
	}

}
