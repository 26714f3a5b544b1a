/*
 * Holds a toast's Open, DisplayTime and KeepOpen values as a description object typed "WebToast",
 * matching the key WebToastDescriptionMetadata registers. Each setter writes its field and then
 * passes its own property name to MarkDirty.
 */
namespace Infragistics.Win.Description
{
    /// <summary>
    /// WebToast
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public partial class WebToastDescription : Description
    {
        private bool _open;
        /// <summary>
        /// DisplayTime is a double to match the metadata's "Number:double" entry; the setter
        /// accepts any value, including zero, negative or NaN, without a range check.
        /// </summary>
        private double _displayTime;
        /// <summary>
        /// KeepOpen and Open are stored independently; setting one never changes the other.
        /// </summary>
        private bool _keepOpen;
        
        /// <summary>
        /// Gets the type of this object.
        /// </summary>
        /// <value>"WebToast"</value>
        public override string Type
        {
            get
            {
                return "WebToast";
            }
        }
        
        /// <summary>
        /// Gets/sets the value of Open.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("open")]
        public bool Open
        {
            get
            {
                return _open;
            }
            set
            {
                _open = value;
                // MarkDirty runs on every assignment, even when Open already has the given value.
                MarkDirty("Open");
            }
        }
        
        /// <summary>
        /// Gets/sets the value of DisplayTime.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("displayTime")]
        public double DisplayTime
        {
            get
            {
                return _displayTime;
            }
            set
            {
                _displayTime = value;
                MarkDirty("DisplayTime");
            }
        }
        
        /// <summary>
        /// Gets/sets the value of KeepOpen.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("keepOpen")]
        public bool KeepOpen
        {
            get
            {
                return _keepOpen;
            }
            set
            {
                _keepOpen = value;
                MarkDirty("KeepOpen");
            }
        }
    }
}
