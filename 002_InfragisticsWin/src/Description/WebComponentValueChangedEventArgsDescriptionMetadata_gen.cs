namespace Infragistics.Win.Description
{
    /// <summary>
    /// A class that can register a type called ComponentValueChangedEventArgs.
    /// </summary>
    public partial class WebComponentValueChangedEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            
            // Returns without side effects if this context has already processed the dictionary.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The TS name omits the "Web" prefix that the registration key uses.
            metadata["__qualifiedNameTS"] = "String:ComponentValueChangedEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            // The key must match the property name passed to MarkDirty in the description,
            // "Detail", or the change cannot be matched to its type.
            metadata["Detail"] = "String";
        }
        
        /// <summary>
        /// Registers a description constructor and metadata in a given type description context.
        /// </summary>
        /// <param name="context">The type description context in which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            // The key must equal the Type getter's value so that tooling can create an instance
            // from serialized data.
            context.RegisterDescriptionConstructor("WebComponentValueChangedEventArgs", () => new WebComponentValueChangedEventArgsDescription());
            context.Register("WebComponentValueChangedEventArgs", _metadata);
        }
    }
}
