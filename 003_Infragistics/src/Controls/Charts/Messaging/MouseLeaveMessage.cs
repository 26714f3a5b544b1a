/*
 * Interaction message with the pointer position when the mouse left; ToString prints it as
 * MouseLeaveMessage[position].
 */
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class MouseLeaveMessage : InteractionMessage 
	{
		private Point _position;


		public Point Position { get { return this._position; } set { this._position = value; } }

		public override string ToString()
		{
			return "MouseLeaveMessage[" + Position.ToString() + "]";
		}
	}

}
