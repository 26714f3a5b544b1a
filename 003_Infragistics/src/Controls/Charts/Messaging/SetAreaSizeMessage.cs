/*
 * Rendering message with a height and a width, each paired with its own flag saying whether that
 * dimension is being set. ToString prints height flag, height, width flag, width; for example
 * SetAreaSizeMessage[True, 200, False, 0].
 */
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class SetAreaSizeMessage : RenderingMessage 
	{
		private bool _settingHeight;


		public bool SettingHeight { get { return this._settingHeight; } set { this._settingHeight = value; } }


		private double _height;


		public double Height { get { return this._height; } set { this._height = value; } }


		private bool _settingWidth;


		public bool SettingWidth { get { return this._settingWidth; } set { this._settingWidth = value; } }


		private double _width;


		public double Width { get { return this._width; } set { this._width = value; } }

		public override string ToString()
		{
			return "SetAreaSizeMessage[" + SettingHeight.ToString() + ", " + Height.ToString() + ", " + SettingWidth.ToString() + ", " + Width.ToString() + "]";
		}
	}

}
