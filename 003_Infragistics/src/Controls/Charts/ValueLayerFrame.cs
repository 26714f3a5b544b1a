/*
 * Extends the axis annotation frame with line heights, line widths and horizontal and vertical
 * line brushes. All of these lists start empty, so interpolation never meets a null list.
 * Interpolate first blends the inherited annotation lists, then blends each added list between the
 * min and max frames at p.
 */
namespace Infragistics.Controls.Charts
{
    using System.Collections.Generic;
	using Infragistics.Portable;
    using Infragistics.Portable.Graphics.Media;
    using System.ComponentModel;

	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class ValueLayerFrame : AxisAnnotationFrame
    {
        #region Properties

        public List<double> LineHeights { get; set; }

        public List<double> LineWidths { get; set; }

        public List<Brush> HorizontalLineBrushes { get; set; }
        public List<Brush> VerticalLineBrushes { get; set; }

        #endregion Properties
        
		public ValueLayerFrame()
		{
			LineHeights = new List<double>();
			LineWidths = new List<double>();

			HorizontalLineBrushes = new List<Brush>();
			VerticalLineBrushes = new List<Brush>();
		}
		
		public override void Interpolate(float p, Frame min, Frame max)
		{
			base.Interpolate(p, min, max);

			// The casts need min and max to be ValueLayerFrame instances; any other frame type
			// throws.
			var minCast = (ValueLayerFrame)min;
			var maxCast = (ValueLayerFrame)max;



			// Sizes are blended as plain numbers; the brushes below go through FrameExtended in
			// RGB mode, each list paired with its counterpart in min and max.
			Frame.Interpolate(LineHeights, p, minCast.LineHeights, maxCast.LineHeights);
			Frame.Interpolate(LineWidths, p, minCast.LineWidths, maxCast.LineWidths);

			FrameExtended.Interpolate(this.HorizontalLineBrushes, p, minCast.HorizontalLineBrushes, maxCast.HorizontalLineBrushes, InterpolationMode.RGB);
			FrameExtended.Interpolate(this.VerticalLineBrushes, p, minCast.VerticalLineBrushes, maxCast.VerticalLineBrushes, InterpolationMode.RGB);
		}


	}
}
