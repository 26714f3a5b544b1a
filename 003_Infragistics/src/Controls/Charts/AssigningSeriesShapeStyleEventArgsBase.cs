/*
 * Abstract base for style arguments of shape-drawn series. It adds stroke thickness, dash pattern,
 * dash cap and corner radii to the fill, stroke and opacity inherited from the series base.
 */
using System.ComponentModel;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    [XamWidgetAttribute]
    [JAVAWidgetAttribute]
    [UwpWidgetAttribute]
    [SwiftWidgetAttribute]
    [DartWidgetAttribute]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JSDontObfuscateAttribute]
    internal abstract class AssigningSeriesShapeStyleEventArgsBase : AssigningSeriesStyleEventArgsBase
    {		
		/// <summary>
		/// These properties have public setters, so an event handler can change them. Nothing here
		/// checks the values, so any double, including a negative one or NaN, is stored as given.
		/// </summary>
		public double StrokeThickness { get; set; }

		public DoubleCollection StrokeDashArray { get; set; }

		[TSSuppressWidgetMemberAttribute]
		[SwiftSuppressWidgetMemberAttribute]
		[DartSuppressWidgetMemberAttribute]
		[JAVASuppressWidgetMemberAttribute]
		public Infragistics.Portable.Graphics.Media.PenLineCap StrokeDashCap { get; set; }

		public double RadiusX { get; set; }

		public double RadiusY { get; set; }

		protected AssigningSeriesShapeStyleEventArgsBase()
		{
		}
    }
}
