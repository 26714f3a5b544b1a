/*
 * Interaction message for a mouse button event: the button action, which button, the position and
 * the modifier keys. Action and Type start at their enum defaults. ToString prints action, button
 * and position.
 */
using System;
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Input;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class MouseButtonMessage : InteractionMessage 
	{
		private MouseButtonAction _action = default(MouseButtonAction);


		public MouseButtonAction Action { get { return this._action; } set { this._action = value; } }


		private MouseButtonType _type = default(MouseButtonType);


		public MouseButtonType Type { get { return this._type; } set { this._type = value; } }


		private Point _position;


		public Point Position { get { return this._position; } set { this._position = value; } }

		public override string ToString()
		{
			return "MouseButtonMessage[" + Action.ToString() + ", " + Type.ToString() + ", " + Position.ToString() + "]";
		}

		/// <summary>
		/// Not part of ToString output.
		/// </summary>
		public ModifierKeys Modifiers { get; set; }
	}

}
