/*
 * Plain mutable holder that pairs an integer index with an angle and a radius; it carries no
 * logic.
 */
using System;

namespace Infragistics.Controls.Charts
{
	internal class AngleRadiusPair
	{
		#region Properties

		public int Index { get; set; }

		public double Angle { get; set; }

		public double Radius { get; set; }

		#endregion // Properties

		#region Constructor

		public AngleRadiusPair()
		{
		}

		#endregion // Constructor
	}
}
