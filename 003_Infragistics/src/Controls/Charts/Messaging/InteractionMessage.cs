/*
 * Base type with no members for mouse, size, viewport and view-property messages.
 */
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class InteractionMessage : Message 
	{
		
	}
}
