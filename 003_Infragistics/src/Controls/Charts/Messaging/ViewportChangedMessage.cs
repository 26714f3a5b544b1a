/*
 * Interaction message holding the viewport's new width and height; ToString prints them as, for
 * example, ViewportChangedMessage[640, 480].
 */
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class ViewportChangedMessage : InteractionMessage 
	{
		private double _newWidth;


		public double NewWidth { get { return this._newWidth; } set { this._newWidth = value; } }


		private double _newHeight;


		public double NewHeight { get { return this._newHeight; } set { this._newHeight = value; } }

		public override string ToString()
		{
			return "ViewportChangedMessage[" + NewWidth.ToString() + ", " + NewHeight.ToString() + "]";
		}
	}

}
