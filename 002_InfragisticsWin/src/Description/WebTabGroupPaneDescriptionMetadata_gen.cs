/*
 * Builds the "WebTabGroupPane" metadata dictionary once and registers it with a
 * TypeDescriptionContext, along with a constructor for WebTabGroupPaneDescription. The dictionary
 * layers this pane's entries over those copied in from WebDockManagerPaneDescriptionMetadata. When
 * a context has not yet reported this dictionary through HasMetadata, EnsureMetadata also
 * registers WebContentPane.
 */
namespace Infragistics.Win.Description
{
    /// <summary>
    /// A class that can register a type called TabGroupPane.
    /// </summary>
    public partial class WebTabGroupPaneDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        /// <summary>
        /// Adds the __preferUnsuffixed flag; FillMetadata runs it last, after every other entry.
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
            // WebContentPane is the element type of Panes.
            WebContentPaneDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The base pane's entries go in first, and the indexer assignments below replace any
            // base entry with the same key, so this pane's values win.
            WebDockManagerPaneDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:TabGroupPane";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Id"] = "String";
            metadata["PaneType"] = "(wc:Type)ExportedType:string:DockManagerPaneType";
            // Semicolon-separated list of the four names allowed for the PaneType string.
            metadata["PaneType@names"] = "SplitPane;ContentPane;TabGroupPane;DocumentHost";
            metadata["Panes"] = "Collection:WebContentPane:ContentPaneCollection:WebContentPane";
            metadata["Size"] = "Number:double";
            metadata["SelectedIndex"] = "Number:double";
            metadata["AllowEmpty"] = "Boolean";
            RegisterOtherMetadata(metadata);
        }
        
        /// <summary>
        /// Registers a description constructor and metadata in a given type description context.
        /// </summary>
        /// <param name="context">The type description context in which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata must run first: on the first call _metadata is still null, and
            // context.Register would otherwise receive null.
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("WebTabGroupPane", () => new WebTabGroupPaneDescription());
            context.Register("WebTabGroupPane", _metadata);
        }
    }
}
