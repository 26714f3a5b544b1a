/*
 * Base type with no members for selection and slice-interaction messages.
 */
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class ModelUpdateMessage : Message 
	{
	}

}
