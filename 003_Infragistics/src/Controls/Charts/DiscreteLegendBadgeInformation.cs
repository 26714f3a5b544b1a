/*
 * Carries a badge rendering container together with the rendering context it is drawn with.
 */
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Components;

namespace Infragistics.Controls.Charts
{
	internal class DiscreteLegendBadgeInformation
	{
		public Portable.CustomRenderingContainer Badge { get; set; }
		public RenderingContext Context { get; set; }
	}
}
