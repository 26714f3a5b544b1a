/*
 * Registers WebPivotDateDimension in a TypeDescriptionContext with a static metadata dictionary
 * that is filled once, and a constructor for its description. FillMetadata starts from the base
 * dimension entries, adds the date-dimension keys, and then adjusts the result in
 * RegisterOtherMetadata. EnsureMetadata registers the resource strings, base dimension and options
 * types the first time a context sees the dictionary.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// A description instance for type PivotDateDimensionTypeDescription.
    /// </summary>
    public class WebPivotDateDimensionDescriptionMetadata
    {
		private static Dictionary<string, string> _metadata;

		
		/// <summary>
		/// Runs last in FillMetadata, so its changes win over the base entries. It removes
		/// __isPlainObject if the base added it, and adds a Blazor-specific qualified name.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			if (metadata.ContainsKey("__isPlainObject"))
			{
				metadata.Remove("__isPlainObject");
			}
			metadata["__qualifiedNameBlazorTS"] = "String:WebPivotDateDimension";
		}

		private static void RegisterOtherTypes(TypeDescriptionContext context)
		{
		}

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
            RegisterOtherTypes(context);
			// These three registrations cover the ResourceStrings, BaseDimension and Options
			// entries. The dimension registration also covers the base type whose entries
			// FillMetadata merged.
			Infragistics.Win.Description.WebGridResourceStringsDescriptionMetadata.Register(context);
			Infragistics.Win.Description.WebPivotDimensionDescriptionMetadata.Register(context);
			Infragistics.Win.Description.WebPivotDateDimensionOptionsDescriptionMetadata.Register(context);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			// The base dimension entries are copied first, so the date-specific assignments below
			// replace any key with the same name.
			Infragistics.Win.Description.WebPivotDimensionDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:PivotDateDimension";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Enabled"] = "Boolean";
            metadata["DataType"] = "ExportedType:string:GridColumnDataType";
            metadata["DataType@stringUnion"] = "WebComponents;React";
            // DataType is a string enumeration whose @names entry lists nine values, separated by
            // semicolons.
            metadata["DataType@names"] = "String;Number;Boolean;Date;DateTime;Time;Currency;Percent;Image";
            metadata["ResourceStrings"] = "ExportedType:WebGridResourceStrings";
            metadata["BaseDimension"] = "ExportedType:WebPivotDimension";
            metadata["Options"] = "ExportedType:WebPivotDateDimensionOptions";
			// This call must come after the base fill; called earlier, the base could add
			// __isPlainObject back.
			RegisterOtherMetadata(metadata);
        }

        /// <summary>
        /// Register a description constructor for a PivotDateDimension type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebPivotDateDimension", () => new WebPivotDateDimensionDescription());
			context.Register("WebPivotDateDimension", _metadata);
        }
    }
}
