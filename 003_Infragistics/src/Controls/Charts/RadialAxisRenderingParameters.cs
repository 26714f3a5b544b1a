/*
 * Holds the same polar geometry as the polar numeric parameters (length range, center, angle
 * range, crossing angle in radians, effective maximum), but built on category-axis rendering
 * parameters; both implement IPolarRadialRenderingParameters.
 */
using Infragistics.Portable.Components.UI;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	internal class RadialAxisRenderingParameters : CategoryAxisRenderingParameters, IPolarRadialRenderingParameters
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

		public double CrossingAngleRadians
		{
			get; set;
		}

		#region Radial-specific properties
        public double MinAngle
      {
         get; set;
		}

      public double MaxAngle
      {
         get; set;
		}
		#endregion

        public double EffectiveMaximum
        {
            get; set;
		}
		#endregion
	}
}
