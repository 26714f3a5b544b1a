/*
 * Builds the string metadata for the "WebSummaryTemplateContext" description once per process and
 * registers it with a TypeDescriptionContext, together with a constructor for
 * WebSummaryTemplateContextDescription. Register first calls EnsureMetadata, which fills the
 * shared static dictionary on first use. Unless the context already reports that dictionary
 * through HasMetadata, EnsureMetadata then marks it seen and registers
 * WebSummaryResultDescriptionMetadata.
 */
namespace Infragistics.Win.Description
{
    /// <summary>
    /// A class that can register a type called SummaryTemplateContext.
    /// </summary>
    public partial class WebSummaryTemplateContextDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            
            // When HasMetadata is true the dependency registration is skipped, but Register still
            // calls RegisterDescriptionConstructor and Register for this type afterwards.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            context.MarkSeen(_metadata);
            WebSummaryResultDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SummaryTemplateContext";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // The value names WebSummaryResultDescription as the array element type, the same type
            // whose metadata EnsureMetadata registers.
            metadata["Implicit"] = "Array:WebSummaryResultDescription:SummaryResult";
        }
        
        /// <summary>
        /// Registers a description constructor and metadata in a given type description context.
        /// </summary>
        /// <param name="context">The type description context in which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("WebSummaryTemplateContext", () => new WebSummaryTemplateContextDescription());
            context.Register("WebSummaryTemplateContext", _metadata);
        }
    }
}
