/*
 * Holds the settings a polar numeric axis is rendered with: a length range, a center point, a
 * start and end angle, a crossing angle in radians and an effective maximum, all plain unchecked
 * properties.
 */
using Infragistics.Portable.Components.UI;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	internal class PolarAxisRenderingParameters : NumericAxisRenderingParameters, IPolarRadialRenderingParameters
	{
		#region Properties

		public double MinLength
		{
			get; set;
		}

		public double MaxLength
		{
			get; set;
		}

		public Point Center
		{
			get; set;
		}

		#region Polar-Specific properties
		public double MinAngle
		{
			get; set;
		}

		public double MaxAngle
		{
			get; set;
		}
		#endregion

		public double CrossingAngleRadians
		{
			get; set;
		}

		public double EffectiveMaximum
		{
			get; set;
		}
		#endregion
	}
}
