/*
 * Describes a pin-row event argument whose only payload is its Detail description. The Type string
 * matches the key under which WebPinRowEventArgsDescriptionMetadata registers this class's
 * constructor.
 */
#pragma warning disable 1591 // disable warnings about missing XML comments
#pragma warning disable 0108 // disable warnings about hidden properties
using System.ComponentModel;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	/// <summary>
    /// A description instance for type PinRowEventArgsTypeDescription.
    /// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebPinRowEventArgsDescription : Description
    {
		#region Construction

        public WebPinRowEventArgsDescription()
        {
        }
		#endregion

		#region Secret next property: __marshalByValue
		[DontObfuscate]
		private static bool __marshalByValue = true;
		#endregion

		#region Secret next property: __marshalByValueAlias
		[DontObfuscate]
		private static string __marshalByValueAlias = "PinRowEventArgs";
		#endregion

		#region Properties

		/// <summary>
		///  Gets the type name 'PinRowEventArgs'
		/// </summary>
		public override string Type
		{
			// Keep this equal to the "WebPinRowEventArgs" key that the metadata class passes to
			// RegisterDescriptionConstructor and Register.
			get { return "WebPinRowEventArgs"; }
		}

		private WebPinRowEventArgsDetailDescription _detail;
		[ClientName("detail")]
		public WebPinRowEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}

			set
			{
				_detail = value;
				// MarkDirty runs on every set, even when the same value is assigned again. The
				// name passed matches the "Detail" metadata key.
				MarkDirty("Detail");
			}
		}

		#endregion


		#region Secret properties:
	#endregion Secret properties
    }
}
#pragma warning restore 1591
#pragma warning restore 0108
