/*
 * Describes the detail of a grid clipboard event, with the same DataRef and Cancel properties as
 * WebGridClipboardEventDescription, and registers it with a TypeDescriptionContext. It differs
 * from that class by declaring marshal-by-value fields and by using GridClipboardEventDetail in
 * its metadata and alias. FillMetadata writes the package, import and property entries directly
 * instead of copying a base class's entries. Register builds the static dictionary once and marks
 * it seen for a context that does not already report it. It then registers a constructor and the
 * dictionary under WebGridClipboardEventDetail.
 */
using System;
using System.Collections.Generic;
using Infragistics;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebGridClipboardEventDetailDescription : Description
    {
        private string _dataRef;
        private bool _cancel;

        public WebGridClipboardEventDetailDescription() : base()
        {
        }

        public override string Type { get { return "WebGridClipboardEventDetail"; } }

        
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
                // The setter calls MarkDirty even when the new value equals the old one or is
                // null.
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
                // Assigning false to a Cancel that is already false still marks the property
                // dirty.
                MarkDirty("Cancel");
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// The alias is the Type string without its Web prefix, the same text that follows String:
        /// in __qualifiedNameTS.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridClipboardEventDetail";
    }

    public class WebGridClipboardEventDetailDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                // The static dictionary is created only while the field is null, so later Register
                // calls reuse the same filled instance.
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            // MarkSeen is reached only when HasMetadata did not report this dictionary for the
            // given context.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridClipboardEventDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // This entry matches the one for DataRef in WebGridClipboardEventDescriptionMetadata,
            // so both classes describe the property in the same way.
            metadata["DataRef"] = "(w:Data,wf:Data)DataRef:object";
            metadata["Cancel"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata runs first, so context.Register never receives _metadata before it
            // has been filled.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridClipboardEventDetail", () => new WebGridClipboardEventDetailDescription());
            context.Register("WebGridClipboardEventDetail", _metadata);
        }
    }
}
