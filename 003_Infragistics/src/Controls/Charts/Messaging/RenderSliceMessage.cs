/*
 * Rendering message carrying the appearance of a slice to draw. ToString needs Slice to be
 * non-null.
 */
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class RenderSliceMessage : RenderingMessage 
	{
		private SliceAppearance _slice;


		public SliceAppearance Slice { get { return this._slice; } set { this._slice = value; } }

		public override string ToString()
		{
			return "RenderSliceMessage[" + this.Slice.ToString() + "]"; 
		}

		/// <summary>
		/// Public field, not a property; defaults to 1.0.
		/// </summary>
		public double OutlineThickness = 1.0;
	}
}
