/*
 * Rendering message carrying an outer label object, its position, its width and its slice info.
 * ToString prints the first three and dereferences Label, so Label must be non-null; SliceInfo is
 * not printed.
 */
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class RenderOuterLabelMessage : RenderingMessage 
	{
		private object _label;


		public object Label { get { return this._label; } set { this._label = value; } }


		private Point _position;


		public Point Position { get { return this._position; } set { this._position = value; } }


		private double _outerLabelWidth;


		public double OuterLabelWidth { get { return this._outerLabelWidth; } set { this._outerLabelWidth = value; } }

		public override string ToString()
		{
			return "RenderOuterLabelMessage[" + Label.ToString() + ", " + Position.ToString() + ", " + OuterLabelWidth.ToString() + "]";
		}

		public SliceInfo SliceInfo { get; set; }
	}
}
