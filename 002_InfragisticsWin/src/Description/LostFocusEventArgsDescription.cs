using System;
using System.Diagnostics.Contracts;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Native implementation of Infragistics.Win.LostFocusEventArgs
	/// </summary>
	[global::Infragistics.Portable.Runtime.DontObfuscate]
    [global::Infragistics.Portable.Runtime.DontHide]
    public class LostFocusEventArgsDescription : global::Infragistics.Win.Description.Description
	{
		 #region Type
        /// <summary>
        /// Type property.
        /// </summary>
		public override string Type { get { return "LostFocusEventArgs"; } }
		#endregion Type

	}
}
