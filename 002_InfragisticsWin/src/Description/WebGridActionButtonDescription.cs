/*
 * Holds the settings of one grid action button as a description object: a menu-item flag and four
 * strings for icon name, class names, icon set and label text. Each setter stores the value and
 * then calls MarkDirty with the property's own name. That name is also the property's key in the
 * dictionary built by WebGridActionButtonDescriptionMetadata.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Controls;

namespace Infragistics.Win.Description
{
    [DontHide]
	[DontObfuscate]
	public class WebGridActionButtonDescription : Description
    {
        bool _asMenuItem;
		string _iconName;
		string _classNames;
		string _iconSet;
		string _labelText;

		/// <summary>
		/// WebGridActionButtonDescriptionMetadata.Register registers this class's constructor and
		/// metadata under this Type string.
		/// </summary>
		public override string Type { get { return "WebGridActionButton"; } }

        public WebGridActionButtonDescription() { }

		[ClientName("asMenuItem")]
		public bool AsMenuItem
		{
			get { return _asMenuItem; }
			set
			{
				_asMenuItem = value;
				// The string passed here must match the property's key in the metadata dictionary.
				MarkDirty("AsMenuItem");
			}
		}

		[ClientName("iconName")]
		public string IconName
		{
			get { return _iconName; }
			set
			{
				_iconName = value;
				MarkDirty("IconName");
			}
		}

		[ClientName("classNames")]
		public string ClassNames
		{
			get { return _classNames; }
			set
			{
				_classNames = value;
				MarkDirty("ClassNames");
			}
		}

		[ClientName("iconSet")]
		public string IconSet
		{
			get { return _iconSet; }
			set
			{
				_iconSet = value;
				MarkDirty("IconSet");
			}
		}

		[ClientName("labelText")]
		public string LabelText
		{
			get { return _labelText; }
			set
			{
				_labelText = value;
				MarkDirty("LabelText");
			}
		}
	}
}
