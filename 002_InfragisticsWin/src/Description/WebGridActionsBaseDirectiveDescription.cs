/*
 * Describes the shared settings of a grid actions directive: an array of button descriptions, a
 * menu-items flag, an action strip description and a name. Each setter stores the value and calls
 * MarkDirty with the property name, which matches its key in
 * WebGridActionsBaseDirectiveDescriptionMetadata.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Controls;

namespace Infragistics.Win.Description
{
    [DontHide]
	[DontObfuscate]
	public class WebGridActionsBaseDirectiveDescription : Description
    {
        WebGridActionButtonDescription[] _buttons;
		bool _asMenuItems;
		WebActionStripDescription _strip;
		string _name;

		public override string Type { get { return "WebGridActionsBaseDirective"; } }

        public WebGridActionsBaseDirectiveDescription() { }

		[ClientName("buttons")]
		public WebGridActionButtonDescription[] Buttons
		{
			get { return _buttons; }
			set
			{
				// The array reference is stored as given, so replacing an element inside it does
				// not pass through this setter.
				_buttons = value;
				MarkDirty("Buttons");
			}
		}

		[ClientName("asMenuItems")]
		public bool AsMenuItems
		{
			get { return _asMenuItems; }
			set
			{
				_asMenuItems = value;
				MarkDirty("AsMenuItems");
			}
		}

		[ClientName("strip")]
		public WebActionStripDescription Strip
		{
			get { return _strip; }
			set
			{
				_strip = value;
				MarkDirty("Strip");
			}
		}

		[ClientName("name")]
		public string Name
		{
			get { return _name; }
			set
			{
				_name = value;
				MarkDirty("Name");
			}
		}
	}
}
