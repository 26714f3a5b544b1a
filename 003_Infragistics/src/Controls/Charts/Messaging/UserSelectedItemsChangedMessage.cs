/*
 * Configuration message with selected item indexes. ToString prints them as
 * UserSelectedItemsChanged[...] with no separator between numbers, and needs SelectedItems to be
 * non-null.
 */
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class UserSelectedItemsChangedMessage : ConfigurationMessage 
	{

		private int[] _selectedItems;

		public int[] SelectedItems { get { return this._selectedItems; } set { this._selectedItems = value; } }

		public override string ToString()
		{
			string s = "UserSelectedItemsChanged[";

			foreach (int i in SelectedItems)
			{
				s += i.ToString();
			}
			s += "]";
			return s;
		}

	}

}
