using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Interface for obtaining angles in radians for an object for a given axis.
	/// </summary>
	internal interface IAngleScaler
	{
		/// <summary>
		/// Obtains the scaled angle in radians for an unscaled angle for an object for a given axis.
		/// </summary>
		/// <param name="unscaledAngle">The angle that is unscaled and will be scaled according to the axis range.</param>
		double GetScaledAngle(double unscaledAngle);

		/// <summary>
		/// Obtains the unscaled angle in radians for a scaled angle for an object for a given axis.
		/// </summary>
		/// <param name="scaledAngle">The angle that has already been scaled for the Axis' min/max window.</param>
		double GetUnscaledAngle(double scaledAngle);

		/// <summary>
		/// Obtains the min and max angle in radians for an object for a given axis.
		/// </summary>
		/// <param name="windowRect">The window rectangle of the axis.</param>
		/// <param name="minAngle">The minimum angle that is returned for the axis in radians.</param>
		/// <param name="maxAngle">The maximum angle that is returned for the axis in radians.</param>
		void GetMinMaxAngle(Portable.Rect windowRect, out double minAngle, out double maxAngle);
	}
}
