/*
 * Registers two factories on the shared DVContainer instance, one building an
 * AnnotationInfoProvider and one an AxisAnnotationManager. A static flag is set after the first
 * run, so later calls to Register skip registration.
 */
using Infragistics.Portable.Controls;

namespace Infragistics.Controls.Charts
{
	[Infragistics.Portable.Runtime.DontObfuscate]
	internal class AnnotationFactoryManager
	{
		#region Properties

		static bool _isRegistered;

		#endregion

		#region Methods

		public static void Register()
		{
			if (!_isRegistered)
			{
				var container = Infragistics.Portable.Controls.DVContainer.Instance;
				container.RegisterFactory(typeof(IAnnotationInfoProvider), () => new AnnotationInfoProvider());
				container.RegisterFactory(typeof(IAxisAnnotationManager), () => new AxisAnnotationManager());

				_isRegistered = true;
			}
		}

		#endregion
	}
}
