/*
 * Holds a tab header connection event argument whose Detail is a
 * WebTabHeaderConnectionEventArgsDetailDescription. Type returns
 * "WebTabHeaderConnectionEventArgs", the key used by its metadata class.
 */
namespace Infragistics.Win.Description
{
    /// <summary>
    /// WebTabHeaderConnectionEventArgs
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public partial class WebTabHeaderConnectionEventArgsDescription : Description
    {
        private WebTabHeaderConnectionEventArgsDetailDescription _detail;
        
        /// <summary>
        /// Gets the type of this object.
        /// </summary>
        /// <value>"WebTabHeaderConnectionEventArgs"</value>
        public override string Type
        {
            get
            {
                return "WebTabHeaderConnectionEventArgs";
            }
        }
        
        /// <summary>
        /// Gets/sets the value of Detail.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("detail")]
        public WebTabHeaderConnectionEventArgsDetailDescription Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
                // MarkDirty runs on each assignment, with no equality check, and does not fire for
                // changes made inside the held Detail object.
                MarkDirty("Detail");
            }
        }
        
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        private static bool __marshalByValue = true;
        
        /// <summary>
        /// Matches "TabHeaderConnectionEventArgs" in the metadata's __qualifiedNameTS value,
        /// without the "String:" prefix.
        /// </summary>
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "TabHeaderConnectionEventArgs";
    }
}
