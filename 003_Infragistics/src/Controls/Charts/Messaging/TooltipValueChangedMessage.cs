/*
 * Rendering message holding a new tooltip value; ToString dereferences Value, so it must be
 * non-null.
 */
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class TooltipValueChangedMessage : RenderingMessage 
	{
		private object _value;


		public object Value { get { return this._value; } set { this._value = value; } }

		public override string ToString()
		{
			return "TooltipValueChangedMessage[" + Value.ToString() + "]";
		}
	}

}
