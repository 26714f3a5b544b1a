/*
 * Holds a tab's Panel, Selected and Disabled values as a description object typed "WebTab",
 * matching the key WebTabDescriptionMetadata registers. Each of the three setters writes its
 * backing field and then passes its own property name to MarkDirty, while ClientNameAttribute
 * supplies the camel-case client name.
 */
namespace Infragistics.Win.Description
{
    /// <summary>
    /// WebTab
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public partial class WebTabDescription : Description
    {
        private string _panel;
        private bool _selected;
        private bool _disabled;
        
        /// <summary>
        /// Gets the type of this object.
        /// </summary>
        /// <value>"WebTab"</value>
        public override string Type
        {
            get
            {
                return "WebTab";
            }
        }
        
        /// <summary>
        /// Gets/sets the value of Panel.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("panel")]
        public string Panel
        {
            get
            {
                return _panel;
            }
            set
            {
                _panel = value;
                // The setter does not compare with the old value, so assigning the same Panel
                // string again still calls MarkDirty.
                MarkDirty("Panel");
            }
        }
        
        /// <summary>
        /// Gets/sets the value of Selected.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("selected")]
        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
                // Selected and Disabled are independent flags; setting one never changes the
                // other.
                MarkDirty("Selected");
            }
        }
        
        /// <summary>
        /// Gets/sets the value of Disabled.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("disabled")]
        public bool Disabled
        {
            get
            {
                return _disabled;
            }
            set
            {
                _disabled = value;
                MarkDirty("Disabled");
            }
        }
    }
}
