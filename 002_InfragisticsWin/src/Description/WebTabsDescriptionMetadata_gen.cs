/*
 * Builds the "WebTabs" metadata once and registers it in a TypeDescriptionContext, with a factory
 * for WebTabsDescription. EnsureMetadata also registers WebTabComponentEventArgs, whose own
 * EnsureMetadata registers WebTab. Registering WebTabs therefore brings in both types whenever the
 * context has not already reported this dictionary.
 */
namespace Infragistics.Win.Description
{
    /// <summary>
    /// A class that can register a type called Tabs.
    /// </summary>
    public partial class WebTabsDescriptionMetadata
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
            WebTabComponentEventArgsDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Tabs";
            metadata["__tagNameWC"] = "String:igc-tabs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Alignment"] = "ExportedType:string:TabsAlignment";
            // The @stringUnion and @names keys annotate the Alignment entry; the names value lists
            // four semicolon-separated members: Start, End, Center and Justify.
            metadata["Alignment@stringUnion"] = "WebComponents;React";
            metadata["Alignment@names"] = "Start;End;Center;Justify";
            metadata["Activation"] = "ExportedType:string:TabsActivation";
            metadata["Activation@stringUnion"] = "WebComponents;React";
            // Activation allows two named members, Manual and Auto.
            metadata["Activation@names"] = "Manual;Auto";
            // Stored under ChangeRef, which is the property name in WebTabsDescription, although
            // that property's backing field is _change.
            metadata["ChangeRef"] = "EventRef::change";
        }
        
        /// <summary>
        /// Registers a description constructor and metadata in a given type description context.
        /// </summary>
        /// <param name="context">The type description context in which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata has to run before context.Register, which could otherwise be handed a
            // still-null _metadata on the first call.
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("WebTabs", () => new WebTabsDescription());
            context.Register("WebTabs", _metadata);
        }
    }
}
