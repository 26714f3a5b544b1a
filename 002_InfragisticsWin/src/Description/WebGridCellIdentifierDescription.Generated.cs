/*
 * Describes a grid cell identifier as three flat values, a string row ID, an integer column ID and
 * an integer row index, and registers that shape with a TypeDescriptionContext. Each setter stores
 * its value and passes the property name to MarkDirty. EnsureMetadata has no nested type to
 * register here. Register therefore builds the shared static dictionary once and marks it seen for
 * a context that does not already report it. It then registers a constructor and the dictionary
 * under WebGridCellIdentifier.
 */
using System;
using System.Collections.Generic;
using Infragistics;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebGridCellIdentifierDescription : Description
    {
        /// <summary>
        /// RowID starts null, while both int fields start at 0, so a new description reports column
        /// 0 and row index 0 before anything is assigned.
        /// </summary>
        private string _rowID;
        private int _columnID;
        private int _rowIndex;

        public WebGridCellIdentifierDescription() : base()
        {
        }

        public override string Type { get { return "WebGridCellIdentifier"; } }

        
        /// <summary>
        /// The client name is camelCase, while MarkDirty and the metadata key use the PascalCase
        /// property name.
        /// </summary>
        [ClientName("rowID")]        
        public string RowID
        {
            get
            {
                return this._rowID;
            }

            set
            {
                this._rowID = value;
                MarkDirty("RowID");
            }
        }

        
        [ClientName("columnID")]        
        public int ColumnID
        {
            get
            {
                return this._columnID;
            }

            set
            {
                this._columnID = value;
                MarkDirty("ColumnID");
            }
        }

        
        [ClientName("rowIndex")]        
        public int RowIndex
        {
            get
            {
                return this._rowIndex;
            }

            set
            {
                this._rowIndex = value;
                MarkDirty("RowIndex");
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "GridCellIdentifier";
    }

    public class WebGridCellIdentifierDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                // The dictionary is static, so it is filled once, and the same instance is handed
                // to every context passed to Register.
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridCellIdentifier";
            metadata["RowID"] = "String";
            // Both integer properties are entered as Number:int and RowID as String, matching the
            // C# field types.
            metadata["ColumnID"] = "Number:int";
            metadata["RowIndex"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Each call of the lambda returns a new description with RowID null and both integers
            // 0.
            context.RegisterDescriptionConstructor("WebGridCellIdentifier", () => new WebGridCellIdentifierDescription());
            context.Register("WebGridCellIdentifier", _metadata);
        }
    }
}
