/*
 * Builds the outline shapes for a range series from precomputed bucket rows: one polyline for each
 * edge and a closed polygon for the band between them. RasterizePolygon flattens the same buckets
 * twice, once for each edge, at the model's ActualResolution. It walks the first edge forward and
 * the second edge backward, so the polygon traces one side and returns along the other. Bucket
 * calculation is supplied through CreateBucketCalculator, which uses the range-specific
 * calculator.
 */
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal class RangeCategorySeriesView : CategorySeriesView
	{
		[Weak]
		protected internal RangeCategorySeries RangeModel { get; set; }

		public RangeCategorySeriesView(RangeCategorySeries model) : base(model)
		{
			RangeModel = model;
		}

		/// <summary>
		/// Each bucket row holds the first edge's point at columns 0 and 1. The second edge uses
		/// columns 0 and 2 when useX0AsX1 is set, and columns 2 and 3 otherwise. All three shapes
		/// are cleared first, so the call rebuilds them from scratch.
		/// </summary>
		internal void RasterizePolygon(Polyline polyline0, Polygon polygon01, Polyline polyline1, int count, List<double[]> buckets, bool useX0AsX1)
		{
			polyline0.Points.Clear();
			polygon01.Points.Clear();
			polyline1.Points.Clear();

			IList<int> indices0 = FastFlattener.ChunkedFastFlatten(count, buckets, true, useX0AsX1, this.Model.ActualResolution);
			IList<int> indices1 = FastFlattener.ChunkedFastFlatten(count, buckets, false, useX0AsX1, this.Model.ActualResolution);
			int indexCount0 = indices0.Count;
			int indexCount1 = indices1.Count;
			int index;
			double[] pointValue;
			double x, y;
			double x2, y2;

			for (int i = 0; i < indexCount0; i++)
			{
				index = indices0[i];
				pointValue = buckets[index];
				x = pointValue[0];
				y = pointValue[1];
				polyline0.Points.Add(new Point(x, y));
				polygon01.Points.Add(new Point(x, y));
			}

			// Walking backward closes the band. For kept indices 0, 1 and 2, the polygon becomes
			// a0, a1, a2, b2, b1, b0.
			for (int i = indexCount1 - 1; i >= 0; i--)
			{
				index = indices1[i];
				pointValue = buckets[index];
				if (useX0AsX1)
				{
					x2 = pointValue[0];
					y2 = pointValue[2];
				}
				else
				{
					x2 = pointValue[2];
					y2 = pointValue[3];
				}
				polyline1.Points.Add(new Point(x2, y2));
				polygon01.Points.Add(new Point(x2, y2));
			}

			// A shape left with no points is excluded from hit testing.
			polyline0.IsHitTestVisible = polyline0.Points.Count > 0;
			polygon01.IsHitTestVisible = polygon01.Points.Count > 0;
			polyline1.IsHitTestVisible = polyline1.Points.Count > 0;
		}



		internal override CategoryBucketCalculator CreateBucketCalculator()
		{
			return new RangeCategoryBucketCalculator(this);
		}

	}
}
