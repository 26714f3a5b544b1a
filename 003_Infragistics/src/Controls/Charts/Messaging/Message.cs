/*
 * Root of every message type; by default ToString prints the runtime type name, and most
 * subclasses replace it with their field values.
 */
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class Message 
	{
		public override string ToString() 
		{
			return GetType().ToString();
		}
	}

}
