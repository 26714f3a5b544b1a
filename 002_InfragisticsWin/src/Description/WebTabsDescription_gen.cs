/*
 * Holds a tabs control's Alignment and Activation settings and its change-event reference as
 * string-valued properties of a description object typed "WebTabs". Each setter writes its backing
 * field and then passes its property name to MarkDirty.
 */
namespace Infragistics.Win.Description
{
    /// <summary>
    /// WebTabs
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public partial class WebTabsDescription : Description
    {
        /// <summary>
        /// Alignment and Activation are plain strings; the setters accept any text, not only the
        /// names listed in the metadata.
        /// </summary>
        private string _alignment;
        private string _activation;
        /// <summary>
        /// Backs ChangeRef; MarkDirty receives "ChangeRef" rather than the field name, and the
        /// client name is "changeRef".
        /// </summary>
        private string _change;
        
        /// <summary>
        /// Gets the type of this object.
        /// </summary>
        /// <value>"WebTabs"</value>
        public override string Type
        {
            get
            {
                return "WebTabs";
            }
        }
        
        /// <summary>
        /// Gets/sets the value of Alignment.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("alignment")]
        public string Alignment
        {
            get
            {
                return _alignment;
            }
            set
            {
                _alignment = value;
                // There is no equality check, so assigning the current Alignment again still calls
                // MarkDirty.
                MarkDirty("Alignment");
            }
        }
        
        /// <summary>
        /// Gets/sets the value of Activation.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("activation")]
        public string Activation
        {
            get
            {
                return _activation;
            }
            set
            {
                _activation = value;
                MarkDirty("Activation");
            }
        }
        
        /// <summary>
        /// Gets/sets the value of ChangeRef.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute]
        [Infragistics.Portable.Runtime.ClientNameAttribute("changeRef")]
        public string ChangeRef
        {
            get
            {
                return _change;
            }
            set
            {
                _change = value;
                MarkDirty("ChangeRef");
            }
        }
    }
}
