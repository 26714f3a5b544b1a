/*
 * A list of portable points, usable wherever a List of Point is expected.
 */
using System.Collections.Generic;
using Infragistics.Controls.Charts.Util;
using Point = Infragistics.Portable.Point;

namespace Infragistics.Controls.Charts
{
	internal class PointList : List<Point>
	{
		public PointList()
		{
		}
	}
}
