namespace Infragistics.Win.Description
{
    /// <summary>
    /// A class that can register a type called ThemeController.
    /// </summary>
    public partial class WebThemeControllerDescriptionMetadata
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
            metadata["__qualifiedNameTS"] = "String:ThemeController";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            // With no __tagNameWC entry, this type gets no element tag.
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        }
        
        /// <summary>
        /// Registers a description constructor and metadata in a given type description context.
        /// </summary>
        /// <param name="context">The type description context in which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("WebThemeController", () => new WebThemeControllerDescription());
            context.Register("WebThemeController", _metadata);
        }
    }
}
