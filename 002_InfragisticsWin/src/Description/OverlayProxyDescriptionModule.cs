using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Intentionally registers nothing; callers may still invoke it like any other module.
	/// </summary>
	[DontObfuscate]
	public class OverlayProxyDescriptionModule
	{
		/// <summary>
		/// Registers the type description for the module.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
		}
	}
}
