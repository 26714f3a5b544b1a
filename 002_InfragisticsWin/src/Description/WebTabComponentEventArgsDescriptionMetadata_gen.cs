namespace Infragistics.Win.Description
{
    /// <summary>
    /// A class that can register a type called TabComponentEventArgs.
    /// </summary>
    public partial class WebTabComponentEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            context.MarkSeen(_metadata);
            // Detail is typed ExportedType:WebTab, so the tab metadata is registered after this
            // type is marked as seen.
            WebTabDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:TabComponentEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            // The value after ExportedType: must match the registration key of the referenced
            // description.
            metadata["Detail"] = "ExportedType:WebTab";
        }
        
        /// <summary>
        /// Registers a description constructor and metadata in a given type description context.
        /// </summary>
        /// <param name="context">The type description context in which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("WebTabComponentEventArgs", () => new WebTabComponentEventArgsDescription());
            context.Register("WebTabComponentEventArgs", _metadata);
        }
    }
}
