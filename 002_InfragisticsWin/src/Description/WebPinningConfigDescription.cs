/*
 * Describes where pinned columns and rows go, as two strings. It declares no marshal-by-value
 * fields, unlike the event-argument descriptions, and its metadata treats both properties as named
 * string values.
 */
#pragma warning disable 1591 // disable warnings about missing XML comments
#pragma warning disable 0108 // disable warnings about hidden properties
using System.ComponentModel;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	/// <summary>
    /// A description instance for type PinningConfigTypeDescription.
    /// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebPinningConfigDescription : Description
    {
		#region Construction

        public WebPinningConfigDescription()
        {
        }
		#endregion

		#region Properties

		/// <summary>
		///  Gets the type name 'PinningConfig'
		/// </summary>
		public override string Type
		{
			get { return "WebPinningConfig"; }
		}

		/// <summary>
		/// Meant to hold Start or End, as listed in the metadata. The setter does not check the
		/// value, so any string, or null, is stored.
		/// </summary>
		private string _columns;
		[ClientName("columns")]
		public string Columns
		{
			get
			{
				return _columns;
			}

			set
			{
				_columns = value;
				MarkDirty("Columns");
			}
		}

		/// <summary>
		/// Meant to hold Top or Bottom. The setter passes on any other string unchanged as well.
		/// </summary>
		private string _rows;
		[ClientName("rows")]
		public string Rows
		{
			get
			{
				return _rows;
			}

			set
			{
				_rows = value;
				MarkDirty("Rows");
			}
		}

		#endregion


		#region Secret properties:
	#endregion Secret properties
    }
}
#pragma warning restore 1591
#pragma warning restore 0108
