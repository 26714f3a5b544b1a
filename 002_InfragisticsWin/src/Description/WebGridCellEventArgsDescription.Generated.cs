/*
 * Describes the arguments of a grid cell event as a Description with one nested Detail property,
 * and registers that shape with a TypeDescriptionContext. Register first calls EnsureMetadata,
 * which builds the static metadata dictionary on first use. Unless the context already reports
 * that dictionary, EnsureMetadata also marks it seen and registers the detail type's metadata.
 * Register then adds a constructor and the dictionary under the name that Type returns.
 */
using System;
using System.Collections.Generic;
using Infragistics;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebGridCellEventArgsDescription : Description
    {
        private WebGridCellEventArgsDetailDescription _detail;

        public WebGridCellEventArgsDescription() : base()
        {
        }

        /// <summary>
        /// The returned name matches the key passed to RegisterDescriptionConstructor and Register
        /// below; changing one without the others leaves them naming different types.
        /// </summary>
        public override string Type { get { return "WebGridCellEventArgs"; } }

        
        [ClientName("detail")]        
        public WebGridCellEventArgsDetailDescription Detail
        {
            get
            {
                return this._detail;
            }

            set
            {
                this._detail = value;
                // The setter calls MarkDirty on every assignment, including null or a value equal
                // to the old one.
                MarkDirty("Detail");
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "GridCellEventArgs";
    }

    public class WebGridCellEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // When the context already reports this dictionary, the method returns before MarkSeen
            // and before the nested detail registration.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
            WebGridCellEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridCellEventArgs";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // The value names WebGridCellEventArgsDetail, which is the Type and registration key
            // of WebGridCellEventArgsDetailDescription.
            metadata["Detail"] = "ExportedType:WebGridCellEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Called first so that _metadata is filled before it reaches context.Register; without
            // it, the first call would pass null.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridCellEventArgs", () => new WebGridCellEventArgsDescription());
            context.Register("WebGridCellEventArgs", _metadata);
        }
    }
}
