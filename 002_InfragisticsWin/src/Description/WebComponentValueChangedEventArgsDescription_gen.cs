/*
 * Holds the Detail string of a value-changed event argument as a description object whose Type is
 * "WebComponentValueChangedEventArgs", the same key
 * WebComponentValueChangedEventArgsDescriptionMetadata registers under. Assigning Detail stores
 * the value and then passes the property name to MarkDirty.
 */
namespace Infragistics.Win.Description
{
    /// <summary>
    /// WebComponentValueChangedEventArgs
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public partial class WebComponentValueChangedEventArgsDescription : Description
    {
        private string _detail;
        
        /// <summary>
        /// Gets the type of this object.
        /// </summary>
        /// <value>"WebComponentValueChangedEventArgs"</value>
        public override string Type
        {
            get
            {
                return "WebComponentValueChangedEventArgs";
            }
        }
        
        /// <summary>
        /// Gets/sets the value of Detail.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("detail")]
        public string Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
                // MarkDirty runs after the field is written and on every assignment, even when the
                // new value equals the old one, since the setter makes no comparison.
                MarkDirty("Detail");
            }
        }
        
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        private static bool __marshalByValue = true;
        
        /// <summary>
        /// The alias matches the "ComponentValueChangedEventArgs" name in the metadata's
        /// __qualifiedNameTS entry, without the "String:" type prefix.
        /// </summary>
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "ComponentValueChangedEventArgs";
    }
}
