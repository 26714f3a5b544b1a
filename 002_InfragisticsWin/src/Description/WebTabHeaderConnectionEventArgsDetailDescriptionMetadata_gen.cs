/*
 * Builds the "WebTabHeaderConnectionEventArgsDetail" metadata once, with Pane and Element entries,
 * and registers it with a factory for WebTabHeaderConnectionEventArgsDetailDescription.
 * EnsureMetadata registers the two types those entries name, WebContentPane and
 * WebTabHeaderElement, before Register stores this type's own constructor and dictionary.
 */
namespace Infragistics.Win.Description
{
    /// <summary>
    /// A class that can register a type called TabHeaderConnectionEventArgsDetail.
    /// </summary>
    public partial class WebTabHeaderConnectionEventArgsDetailDescriptionMetadata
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
            // Both dependencies are registered only when HasMetadata did not report this
            // dictionary; WebTabHeaderElement's own EnsureMetadata then goes on to register
            // WebDragService.
            WebContentPaneDescriptionMetadata.Register(context);
            WebTabHeaderElementDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:TabHeaderConnectionEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            // Keys without the double-underscore prefix, here Pane and Element, match the property
            // names of WebTabHeaderConnectionEventArgsDetailDescription.
            metadata["__skipSuffix"] = "Boolean";
            metadata["Pane"] = "ExportedType:WebContentPane";
            metadata["Element"] = "ExportedType:WebTabHeaderElement";
        }
        
        /// <summary>
        /// Registers a description constructor and metadata in a given type description context.
        /// </summary>
        /// <param name="context">The type description context in which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Runs before context.Register so that _metadata is non-null on the very first call.
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("WebTabHeaderConnectionEventArgsDetail", () => new WebTabHeaderConnectionEventArgsDetailDescription());
            context.Register("WebTabHeaderConnectionEventArgsDetail", _metadata);
        }
    }
}
