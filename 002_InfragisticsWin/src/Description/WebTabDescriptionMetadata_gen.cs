namespace Infragistics.Win.Description
{
    /// <summary>
    /// A class that can register a type called Tab.
    /// </summary>
    public partial class WebTabDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            
            // Once a context has seen this metadata, a second Register call in it does nothing
            // more here.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Tab";
            metadata["__tagNameWC"] = "String:igc-tab";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            // Property keys here must match the MarkDirty names in WebTabDescription exactly.
            metadata["Panel"] = "String";
            metadata["Selected"] = "Boolean";
            // The "Boolean" tag here types a real property, unlike the double-underscore flag
            // entries.
            metadata["Disabled"] = "Boolean";
        }
        
        /// <summary>
        /// Registers a description constructor and metadata in a given type description context.
        /// </summary>
        /// <param name="context">The type description context in which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            // Called again by the tab event args registration; the seen-check keeps that from
            // repeating the dependency walk.
            context.RegisterDescriptionConstructor("WebTab", () => new WebTabDescription());
            context.Register("WebTab", _metadata);
        }
    }
}
