/*
 * Describes the detail object of a grid cell event, holding one Cell property, on top of the base
 * event-args detail description, and registers it with a TypeDescriptionContext. Its metadata is
 * built by copying the base detail entries first and then adding or overwriting its own keys.
 * Register builds the static dictionary once. When the context does not already report that
 * dictionary, EnsureMetadata also registers the cell type's metadata. Register then adds a
 * constructor and the dictionary under the Type name.
 */
using System;
using System.Collections.Generic;
using Infragistics;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebGridCellEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        private WebCellTypeDescription _cell;

        public WebGridCellEventArgsDetailDescription() : base()
        {
        }

        public override string Type { get { return "WebGridCellEventArgsDetail"; } }

        
        [ClientName("cell")]        
        public WebCellTypeDescription Cell
        {
            get
            {
                return this._cell;
            }

            set
            {
                this._cell = value;
                // Assigning null also marks Cell dirty, because the setter does not compare the
                // old and new values.
                MarkDirty("Cell");
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "GridCellEventArgsDetail";
    }

    public class WebGridCellEventArgsDetailDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // If the context already reports this dictionary,
            // WebCellTypeDescriptionMetadata.Register is not called again for it.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
            WebCellTypeDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first, so the indexer assignments below replace any base key that
            // has the same name.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:GridCellEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // The key Cell is the same name the setter passes to MarkDirty, so metadata and dirty
            // tracking refer to the property in one way.
            metadata["Cell"] = "ExportedType:WebCellType";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Each call of the lambda builds a new description whose Cell is still null.
            context.RegisterDescriptionConstructor("WebGridCellEventArgsDetail", () => new WebGridCellEventArgsDetailDescription());
            context.Register("WebGridCellEventArgsDetail", _metadata);
        }
    }
}
