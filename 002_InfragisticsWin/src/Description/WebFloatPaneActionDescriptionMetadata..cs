/*
 * Builds one static dictionary of client type descriptors for WebFloatPaneAction and registers it
 * on a TypeDescriptionContext, together with a factory for its description object. Register always
 * calls EnsureMetadata first. That method fills the dictionary on first use and, when the context
 * has not yet seen it, registers WebDockManagerPoint, the type the Location entry names.
 */
using System.CodeDom;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class WebFloatPaneActionDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata( _metadata );
            }

            if (context.HasMetadata(_metadata))
                return;

            // The dictionary is marked before the dependency is registered. When HasMetadata
            // reports this dictionary, only that dependency step is skipped, and Register still
            // adds the constructor and metadata again.
            context.MarkSeen(_metadata);

            WebDockManagerPointDescriptionMetadata.Register( context );
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Pane drag entries go in first so the assignments below overwrite any key the base
            // also sets.
            WebPaneDragActionDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:FloatPaneAction";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";

            metadata["ActionType"] = "(wc:Type)ExportedType:string:PaneDragActionType";
            metadata["ActionType@names"] = "FloatPane;MoveFloatingPane;DockPane;MoveTab";
            metadata["Location"] = "ExportedType:WebDockManagerPoint";
            metadata["Width"] = "Number:double";
            metadata["Height"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebFloatPaneAction", () => { return new WebFloatPaneActionDescription(); });
            context.Register("WebFloatPaneAction", _metadata);
        }
    }
}
