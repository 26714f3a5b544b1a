/*
 * Pairs a single data item with its integer index.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	[XamWidget]
	[UwpWidget]
	internal class FunnelDataContext
	{
		private object _item;
		private int _index;

		public object Item
		{
			get { return _item; }
			set { _item = value; }
		}

		public int Index
		{
			get { return _index; }
			set { _index = value; }
		}
	}
}
