/*
 * Bundles the inputs of one series render pass: viewport and window rectangles, animate and
 * skip-prepare flags, and the series' transition duration and container, read once at
 * construction.
 */
using Infragistics.Collections;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components;

namespace Infragistics.Controls.Charts
{
	internal class SeriesRenderingArguments
	{
		public SeriesRenderingArguments(Series series, Rect viewport, Rect window, bool animate, bool skipPrepare)
		{
			// The duration is an int copied now, so later changes on the series do not reach these
			// arguments.
			this.TransitionDuration = series.TransitionDuration;
			// The series itself serves as the container.
			this.Container = series;            
			this.Viewport = viewport;
			this.Window = window;
			this.Animate = animate;
			this.SkipPrepare = skipPrepare;
		}

		public Rect Viewport { get; set; }

		public Rect Window { get; set; }

		public int TransitionDuration { get; set; }

		public bool Animate { get; set; }

		public FrameworkElement Container { get; set; }


		public bool SkipPrepare { get; set; }

	}
}
