/*
 * Describes a grid clipboard event with a DataRef string and a Cancel flag, and registers that
 * shape with a TypeDescriptionContext. The metadata carries the same package and import entries as
 * the grid cell event detail, plus entries for DataRef and Cancel. Register builds the shared
 * static dictionary on first use and marks it seen for a context that does not already report it.
 * It then registers a constructor and the dictionary under WebGridClipboardEvent. No other type's
 * metadata is registered along the way.
 */
using System;
using System.Collections.Generic;
using Infragistics;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebGridClipboardEventDescription : Description
    {
        private string _dataRef;
        /// <summary>
        /// Cancel starts false and reads false until the setter assigns a value.
        /// </summary>
        private bool _cancel;

        public WebGridClipboardEventDescription() : base()
        {
        }

        public override string Type { get { return "WebGridClipboardEvent"; } }

        
        [ClientName("dataRef")]        
        public string DataRef
        {
            get
            {
                return this._dataRef;
            }

            set
            {
                this._dataRef = value;
                // MarkDirty receives DataRef, the same key FillMetadata writes, so dirty tracking
                // and metadata use one name.
                MarkDirty("DataRef");
            }
        }

        
        [ClientName("cancel")]        
        public bool Cancel
        {
            get
            {
                return this._cancel;
            }

            set
            {
                this._cancel = value;
                MarkDirty("Cancel");
            }
        }
    }

    public class WebGridClipboardEventDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // The early return leaves the context unchanged when it already reports this
            // dictionary.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridClipboardEvent";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Unlike Cancel, DataRef gets a composite descriptor rather than a plain type name,
            // and it is stored exactly as written.
            metadata["DataRef"] = "(w:Data,wf:Data)DataRef:object";
            metadata["Cancel"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Each call of the lambda returns a new description with DataRef null and Cancel
            // false.
            context.RegisterDescriptionConstructor("WebGridClipboardEvent", () => new WebGridClipboardEventDescription());
            context.Register("WebGridClipboardEvent", _metadata);
        }
    }
}
