/*
 * Carries the details of a pivot configuration change, which is a single Configuration
 * description. The type is marshalled by value under the alias in its static fields, and its Type
 * string matches the key used by the metadata class.
 */
#pragma warning disable 1591 // disable warnings about missing XML comments
#pragma warning disable 0108 // disable warnings about hidden properties
using System.ComponentModel;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	/// <summary>
    /// A description instance for type PivotConfigurationChangeDetailTypeDescription.
    /// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebPivotConfigurationChangeDetailDescription : Description
    {
		#region Construction

        public WebPivotConfigurationChangeDetailDescription()
        {
        }
		#endregion

		#region Secret next property: __marshalByValue
		[DontObfuscate]
		private static bool __marshalByValue = true;
		#endregion

		#region Secret next property: __marshalByValueAlias
		[DontObfuscate]
		private static string __marshalByValueAlias = "PivotConfigurationChangeDetail";
		#endregion

		#region Properties

		/// <summary>
		///  Gets the type name 'PivotConfigurationChangeDetail'
		/// </summary>
		public override string Type
		{
			get { return "WebPivotConfigurationChangeDetail"; }
		}

		/// <summary>
		/// Holds the whole new configuration. Replacing it calls MarkDirty with "Configuration",
		/// but changes made inside the referenced configuration object do not pass through this
		/// setter.
		/// </summary>
		private WebPivotConfigurationDescription _configuration;
		[ClientName("configuration")]
		public WebPivotConfigurationDescription Configuration
		{
			get
			{
				return _configuration;
			}

			set
			{
				_configuration = value;
				MarkDirty("Configuration");
			}
		}

		#endregion


		#region Secret properties:
	#endregion Secret properties
    }
}
#pragma warning restore 1591
#pragma warning restore 0108
