/*
 * Base for rendering messages; each carries a target area id and a refresh-required flag, with no
 * custom ToString.
 */
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class RenderingMessage : Message 
	{
		private string _areaId;


		public string AreaID { get { return this._areaId; } set { this._areaId = value; } }


		private bool _refreshRequired;


		public bool RefreshRequired { get { return this._refreshRequired; } set { this._refreshRequired = value; } }
	}

}
