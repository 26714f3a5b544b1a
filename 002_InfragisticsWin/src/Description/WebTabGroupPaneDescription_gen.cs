/*
 * Holds the settings of a tab group pane as a description object typed "WebTabGroupPane",
 * extending WebDockManagerPaneDescription. Each of the six properties writes its backing field and
 * then passes its own name to MarkDirty. The Panes array carries WebContentPaneDescription
 * objects, and the static marshal alias matches "TabGroupPane" in the metadata's __qualifiedNameTS
 * entry.
 */
namespace Infragistics.Win.Description
{
    /// <summary>
    /// WebTabGroupPane
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public partial class WebTabGroupPaneDescription : WebDockManagerPaneDescription
    {
        private string _id;
        /// <summary>
        /// PaneType is kept as a plain string; the setter accepts any value, including ones outside
        /// the SplitPane, ContentPane, TabGroupPane and DocumentHost names listed in the metadata.
        /// </summary>
        private string _paneType;
        /// <summary>
        /// The array is held by reference: replacing an element or changing a pane inside it does
        /// not run the Panes setter, so MarkDirty("Panes") is called only when a new array, or
        /// null, is assigned.
        /// </summary>
        private WebContentPaneDescription[] _panes;
        private double _size;
        /// <summary>
        /// SelectedIndex is a double to match the "Number:double" metadata entry, so fractional or
        /// negative values are stored as given, with no bounds check against Panes.Length.
        /// </summary>
        private double _selectedIndex;
        private bool _allowEmpty;
        
        /// <summary>
        /// Gets the type of this object.
        /// </summary>
        /// <value>"WebTabGroupPane"</value>
        public override string Type
        {
            get
            {
                return "WebTabGroupPane";
            }
        }
        
        /// <summary>
        /// Gets/sets the value of Id.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("id")]
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
                MarkDirty("Id");
            }
        }
        
        /// <summary>
        /// Gets/sets the value of PaneType.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("paneType")]
        public string PaneType
        {
            get
            {
                return _paneType;
            }
            set
            {
                _paneType = value;
                MarkDirty("PaneType");
            }
        }
        
        /// <summary>
        /// Gets/sets the value of Panes.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("panes")]
        public WebContentPaneDescription[] Panes
        {
            get
            {
                return _panes;
            }
            set
            {
                _panes = value;
                MarkDirty("Panes");
            }
        }
        
        /// <summary>
        /// Gets/sets the value of Size.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("size")]
        public double Size
        {
            get
            {
                return _size;
            }
            set
            {
                _size = value;
                // Size takes any double, including zero, negative or NaN, with no check before
                // MarkDirty runs.
                MarkDirty("Size");
            }
        }
        
        /// <summary>
        /// Gets/sets the value of SelectedIndex.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("selectedIndex")]
        public double SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                _selectedIndex = value;
                MarkDirty("SelectedIndex");
            }
        }
        
        /// <summary>
        /// Gets/sets the value of AllowEmpty.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("allowEmpty")]
        public bool AllowEmpty
        {
            get
            {
                return _allowEmpty;
            }
            set
            {
                _allowEmpty = value;
                MarkDirty("AllowEmpty");
            }
        }
        
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        private static bool __marshalByValue = true;
        
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "TabGroupPane";
    }
}
