/*
 * Describes a tab component event argument whose Detail is a nested WebTabDescription rather than
 * a plain string. Type returns "WebTabComponentEventArgs", the key its metadata class registers
 * under, and setting Detail stores the reference and passes "Detail" to MarkDirty.
 */
namespace Infragistics.Win.Description
{
    /// <summary>
    /// WebTabComponentEventArgs
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public partial class WebTabComponentEventArgsDescription : Description
    {
        private WebTabDescription _detail;
        
        /// <summary>
        /// Gets the type of this object.
        /// </summary>
        /// <value>"WebTabComponentEventArgs"</value>
        public override string Type
        {
            get
            {
                return "WebTabComponentEventArgs";
            }
        }
        
        /// <summary>
        /// Gets/sets the value of Detail.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("detail")]
        public WebTabDescription Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
                // Only reassigning Detail reaches MarkDirty here; changing properties on the held
                // WebTabDescription goes through that object's own setters instead.
                MarkDirty("Detail");
            }
        }
        
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        private static bool __marshalByValue = true;
        
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "TabComponentEventArgs";
    }
}
