/*
 * Describes page event arguments whose single Detail property holds a page detail description;
 * setting it stores the value and calls MarkDirty with "Detail".
 */
using System;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebPageEventArgsDescription : Description
	{
		private WebPageEventArgsDetailDescription _detail;
		[DontObfuscate]
		private static bool __marshalByValue = true;
		/// <summary>
		/// The alias equals the Type string without its "Web" prefix.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "PageEventArgs";
		public WebPageEventArgsDescription() : base()
		{
		}
		public override string Type
		{
			get { return "WebPageEventArgs"; }
		}

		#region Properties
		[ClientName("detail")]
		public WebPageEventArgsDetailDescription Detail
		{
			get { return _detail; }
			set
			{
				_detail = value;
				this.MarkDirty("Detail");
			}
		}

		#endregion //Properties
	}
}
