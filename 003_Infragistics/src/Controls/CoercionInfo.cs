/*
 * Holds a member path together with a function mapping one object value to another.
 */
namespace Infragistics.Controls
{
	using System;

	internal class CoercionInfo
	{
		public string MemberPath { get; set; }
		public Func<object, object> CoercionMethod { get; set; }

		public CoercionInfo()
		{
		}
	}
}
