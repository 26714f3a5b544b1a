/*
 * Model update carrying selected item indexes. ToString joins them with no separator, so [1, 23]
 * and [12, 3] both print as 123. SelectedItems must be non-null there.
 */
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class SelectedItemsChangedMessage : ModelUpdateMessage 
	{

		private int[] _selectedItems;

		public int[] SelectedItems { get { return this._selectedItems; } set { this._selectedItems = value; } }

		public override string ToString()
		{
			string s = "SelectedItemsChangedMessage[";

			foreach (int i in SelectedItems)
			{
				s += i.ToString();
			}
			s += "]";
			return s;
		}

	}

}
