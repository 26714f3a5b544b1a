/*
 * An interaction message with no fields; receiving it is the whole signal.
 */
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class ContainerSizeChangedMessage : InteractionMessage 
	{
		
	}

}
