/*
 * Base type with no members for data-update, property-change and user-selection messages.
 */
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class ConfigurationMessage : Message 
	{
		
	}
}
