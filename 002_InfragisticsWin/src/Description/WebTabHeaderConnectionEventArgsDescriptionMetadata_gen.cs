/*
 * Lazily builds the "WebTabHeaderConnectionEventArgs" metadata and registers it in a
 * TypeDescriptionContext, with a factory for WebTabHeaderConnectionEventArgsDescription. Its
 * Detail entry refers to WebTabHeaderConnectionEventArgsDetail, so EnsureMetadata registers that
 * type too. That type in turn registers WebContentPane and WebTabHeaderElement, and
 * WebTabHeaderElement registers WebDragService.
 */
namespace Infragistics.Win.Description
{
    /// <summary>
    /// A class that can register a type called TabHeaderConnectionEventArgs.
    /// </summary>
    public partial class WebTabHeaderConnectionEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                // The static dictionary is filled only on the first call; every later context
                // receives this same instance.
                FillMetadata(_metadata);
            }
            
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            // MarkSeen comes before registering the Detail type, and both are skipped when
            // HasMetadata already returns true for this dictionary.
            context.MarkSeen(_metadata);
            WebTabHeaderConnectionEventArgsDetailDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:TabHeaderConnectionEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebTabHeaderConnectionEventArgsDetail";
        }
        
        /// <summary>
        /// Registers a description constructor and metadata in a given type description context.
        /// </summary>
        /// <param name="context">The type description context in which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("WebTabHeaderConnectionEventArgs", () => new WebTabHeaderConnectionEventArgsDescription());
            context.Register("WebTabHeaderConnectionEventArgs", _metadata);
        }
    }
}
