/*
 * A rendering message with no fields; its type alone is the signal.
 */
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class ClearTooltipMessage : RenderingMessage 
	{
		
	}
}
