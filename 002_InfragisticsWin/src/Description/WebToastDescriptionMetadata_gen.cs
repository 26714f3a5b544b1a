namespace Infragistics.Win.Description
{
    /// <summary>
    /// A class that can register a type called Toast.
    /// </summary>
    public partial class WebToastDescriptionMetadata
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
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Toast";
            metadata["__tagNameWC"] = "String:igc-toast";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Open"] = "Boolean";
            // Typed "Number:double" to match the C# double field.
            metadata["DisplayTime"] = "Number:double";
            metadata["KeepOpen"] = "Boolean";
        }
        
        /// <summary>
        /// Registers a description constructor and metadata in a given type description context.
        /// </summary>
        /// <param name="context">The type description context in which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("WebToast", () => new WebToastDescription());
            context.Register("WebToast", _metadata);
        }
    }
}
