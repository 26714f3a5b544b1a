/*
 * Holds the details of a pin-row event: the row identifier, the row description, the target index
 * and the pinned state, on top of the members inherited from
 * WebCancelableEventArgsDetailDescription. Each setter stores the value and then passes the
 * property name to MarkDirty, with no equality check and no validation.
 */
#pragma warning disable 1591 // disable warnings about missing XML comments
#pragma warning disable 0108 // disable warnings about hidden properties
using System.ComponentModel;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	/// <summary>
    /// A description instance for type PinRowEventArgsDetailTypeDescription.
    /// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebPinRowEventArgsDetailDescription : WebCancelableEventArgsDetailDescription
    {
		#region Construction

        public WebPinRowEventArgsDetailDescription()
        {
        }
		#endregion

		#region Secret next property: __marshalByValue
		[DontObfuscate]
		private static bool __marshalByValue = true;
		#endregion

		#region Secret next property: __marshalByValueAlias
		[DontObfuscate]
		private static string __marshalByValueAlias = "PinRowEventArgsDetail";
		#endregion

		#region Properties

		/// <summary>
		///  Gets the type name 'PinRowEventArgsDetail'
		/// </summary>
		public override string Type
		{
			get { return "WebPinRowEventArgsDetail"; }
		}

		/// <summary>
		/// Typed as object because the metadata records RowID as Unknown, so any value, including
		/// null, is stored as given.
		/// </summary>
		private object _rowID;
		[ClientName("rowID")]
		public object RowID
		{
			get
			{
				return _rowID;
			}

			set
			{
				_rowID = value;
				MarkDirty("RowID");
			}
		}

		/// <summary>
		/// Its type is WebRowTypeDescription, which matches the ExportedType:WebRowType entry; that
		/// type is registered by this type's metadata class.
		/// </summary>
		private WebRowTypeDescription _row;
		[ClientName("row")]
		public WebRowTypeDescription Row
		{
			get
			{
				return _row;
			}

			set
			{
				_row = value;
				MarkDirty("Row");
			}
		}

		/// <summary>
		/// A double, matching the Number:double entry. There is no range check, so negative or
		/// fractional values are stored unchanged.
		/// </summary>
		private double _insertAtIndex;
		[ClientName("insertAtIndex")]
		public double InsertAtIndex
		{
			get
			{
				return _insertAtIndex;
			}

			set
			{
				_insertAtIndex = value;
				MarkDirty("InsertAtIndex");
			}
		}

		private bool _isPinned;
		[ClientName("isPinned")]
		public bool IsPinned
		{
			get
			{
				return _isPinned;
			}

			set
			{
				_isPinned = value;
				// The name passed to MarkDirty must stay identical to the IsPinned metadata key.
				MarkDirty("IsPinned");
			}
		}

		#endregion


		#region Secret properties:
	#endregion Secret properties
    }
}
#pragma warning restore 1591
#pragma warning restore 0108
