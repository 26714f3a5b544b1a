/*
 * Holds a gradient as a list of stops, each pairing an offset with a brush, and can reorder the
 * stops by ascending offset.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using Infragistics.Portable.Graphics.Media;


namespace Infragistics.Controls.Charts
{
	internal class GradientData
	{
		public List<GradientStopData> GradientStops { get; set; }
		public GradientData()
		{
			this.GradientStops = new List<GradientStopData>();
		}

		internal void Sort()
		{
			// List.Sort is not stable, so stops with equal offsets may end up in either order.
			this.GradientStops.Sort((o1, o2) =>
				{
					return o1.Offset.CompareTo(o2.Offset);
				});


		}
	}

	internal class GradientStopData
	{
		public double Offset
		{
			get;
			set;
		}

		public Brush Brush
		{
			get;
			set;
		}

		public GradientStopData()
		{

		}


	}
}
