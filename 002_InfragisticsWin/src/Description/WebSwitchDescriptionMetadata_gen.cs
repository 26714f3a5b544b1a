namespace Infragistics.Win.Description
{
    /// <summary>
    /// A class that can register a type called Switch.
    /// </summary>
    public partial class WebSwitchDescriptionMetadata
    {
        /// <summary>
        /// Shared by all contexts and filled once, including the entries copied from the checkbox
        /// base metadata.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            
            // Repeated calls with the same context end here after the first one.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The base entries are written first so the Switch-specific assignments below can
            // overwrite any keys they share, such as __qualifiedNameTS.
            WebCheckboxBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:Switch";
            metadata["__tagNameWC"] = "String:igc-switch";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        }
        
        /// <summary>
        /// Registers a description constructor and metadata in a given type description context.
        /// </summary>
        /// <param name="context">The type description context in which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            // This replaces the base type's constructor for the "WebSwitch" key only; other
            // checkbox types keep their own.
            context.RegisterDescriptionConstructor("WebSwitch", () => new WebSwitchDescription());
            context.Register("WebSwitch", _metadata);
        }
    }
}
