/*
 * Interaction message holding a slice index, old and new label sizes, and an outer flag; it has no
 * logic and no custom ToString.
 */
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class LabelSizeChangedMessage : InteractionMessage 
	{		

		public int SliceIndex { get; set; }


		public Size NewSize { get; set; }


		public Size OldSize { get; set; }


		public bool IsOuter { get; set; }
	}

}
