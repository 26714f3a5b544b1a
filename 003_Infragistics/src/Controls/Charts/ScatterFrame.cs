/*
 * Holds the frame data used to animate scatter series, plus two small holders: one for a minimum
 * and maximum, and one caching both numeric axes with their inversion flags and the items source.
 * ScatterFrame adds a dictionary of line points, keyed by object, on top of the base scatter
 * frame. During interpolation, this dictionary is blended between the two end frames after the
 * base class interpolates its own data.
 */
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
	internal class ActualRange
	{
		public double Minimum { set; get; }
		public double Maximum { set; get; }
	}

	internal class ScatterAxisInfoCache
	{
		public NumericXAxis XAxis { set; get; }
		public NumericYAxis YAxis { set; get; }
		public bool XAxisIsInverted { set; get; }
		public bool YAxisIsInverted { set; get; }
		public IFastItemsSource FastItemsSource { set; get; }
	}

	internal class ScatterFrame : ScatterFrameBase<ScatterFrame>
	{
		public ScatterFrame() 
		{
			LinePoints = new Dictionary<object, OwnedPoint>();
		}

		public Dictionary<object, OwnedPoint> LinePoints { internal set; get; }
		protected override void InterpolateOverride(float p, Frame minFrame, Frame maxFrame)
		{
			base.InterpolateOverride(p, minFrame, maxFrame);

			ScatterFrame minFrameScatter = minFrame as ScatterFrame;
			ScatterFrame maxFrameScatter = maxFrame as ScatterFrame;

			// If either end frame is not a ScatterFrame, LinePoints is left unchanged while the
			// base data is still interpolated.
			if (minFrameScatter == null || maxFrameScatter == null)
				return;

			OwnedPointDictInterpolator.Interpolate(LinePoints, p, minFrameScatter.LinePoints, maxFrameScatter.LinePoints, minFrameScatter, maxFrameScatter);
		}
	}
}
