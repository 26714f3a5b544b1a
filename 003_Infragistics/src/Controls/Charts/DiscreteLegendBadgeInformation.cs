using Infragistics.Portable.Graphics;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Text;
using Infragistics.Portable.CalcEngine.ExcelFormula;
using Infragistics.Portable.Events.Primitives;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Pairs a legend badge with the context it is drawn in.
	/// </summary>
	internal class DiscreteLegendBadgeInformation
	{
		public Portable.CustomRenderingContainer Badge { get; set; }
		public RenderingContext Context { get; set; }
	}
}
