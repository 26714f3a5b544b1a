/*
 * Rendering message with a tooltip position, a context object and a controller object. ToString
 * prints position and context, and needs Context to be non-null.
 */
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class TooltipUpdateMessage : RenderingMessage 
	{
		private Point _position;


		public Point Position { get { return this._position; } set { this._position = value; } }


		private object _context;


		public object Context { get { return this._context; } set { this._context = value; } }

		public override string ToString()
		{
			return "TooltipUpdateMessage[" + Position.ToString() + ", " + Context.ToString() + "]";
		}

		public object Controller { get; set; }
	}

}
