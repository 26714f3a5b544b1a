/*
 * Builds the "WebTabHeaderElement" metadata once and registers it in a TypeDescriptionContext,
 * with a factory for WebTabHeaderElementDescription. Its DragService entry names WebDragService.
 * EnsureMetadata registers that type's metadata whenever the context does not already report this
 * dictionary through HasMetadata.
 */
namespace Infragistics.Win.Description
{
    /// <summary>
    /// A class that can register a type called TabHeaderElement.
    /// </summary>
    public partial class WebTabHeaderElementDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        /// <summary>
        /// Adds the __preferUnsuffixed flag; FillMetadata calls it last, after every other entry.
        /// </summary>
        private static void RegisterOtherMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__preferUnsuffixed"] = "Boolean";
        }
        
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
            // When HasMetadata is true neither MarkSeen nor this call runs, yet Register still
            // adds this type's constructor and dictionary afterwards.
            WebDragServiceDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:TabHeaderElement";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            // Matches the DragService property of WebTabHeaderElementDescription, typed as the
            // exported WebDragService.
            metadata["DragService"] = "ExportedType:WebDragService";
            RegisterOtherMetadata(metadata);
        }
        
        /// <summary>
        /// Registers a description constructor and metadata in a given type description context.
        /// </summary>
        /// <param name="context">The type description context in which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("WebTabHeaderElement", () => new WebTabHeaderElementDescription());
            context.Register("WebTabHeaderElement", _metadata);
        }
    }
}
