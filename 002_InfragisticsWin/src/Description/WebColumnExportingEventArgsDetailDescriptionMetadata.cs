/*
 * Fills and registers the metadata for the column exporting detail type, layering its entries on
 * top of the base event args detail metadata. EnsureMetadata builds the static dictionary once,
 * then registers the grid directive metadata for contexts that have not seen it. Register then
 * adds the constructor and dictionary under "WebColumnExportingEventArgsDetail".
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
  public class WebColumnExportingEventArgsDetailDescriptionMetadata
  {

    static Dictionary<string, string> _metadata;
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
      if (_metadata == null)
      {
        _metadata = new Dictionary<string, string>();
        WebColumnExportingEventArgsDetailDescriptionMetadata.FillMetadata(_metadata);
      }
      if (context.HasMetadata(_metadata))
        return;
      context.MarkSeen(_metadata);

      WebGridBaseDirectiveDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      // The base entries are written first, so any key that both write, such as __qualifiedNameTS
      // if the base sets it, ends with the value assigned below.
      WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);

      metadata["__qualifiedNameTS"] = "String:ColumnExportingEventArgsDetail";
      metadata["__packageNameWC"] = "String:grids";
      metadata["__skipModuleRegisterWebComponents"] = "Boolean";
      metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
      metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
      metadata["__isPlainObject"] = "Boolean";
      metadata["__skipSuffix"] = "Boolean";
      metadata["Header"] = "String";
      metadata["Field"] = "String";
      metadata["ColumnIndex"] = "Number:double";
      metadata["Cancel"] = "Boolean";
      metadata["SkipFormatter"] = "Boolean";
      // Grid names WebGridBaseDirective as its ExportedType, the same type whose metadata
      // EnsureMetadata registers.
      metadata["Grid"] = "ExportedType:WebGridBaseDirective";
    }

    public static void Register(TypeDescriptionContext context)
    {
      WebColumnExportingEventArgsDetailDescriptionMetadata.EnsureMetadata(context);
      context.RegisterDescriptionConstructor("WebColumnExportingEventArgsDetail", delegate () { return new WebColumnExportingEventArgsDetailDescription(); });
      context.Register("WebColumnExportingEventArgsDetail", _metadata);
    }
  }
}
