/*
 * Supplies and registers the metadata for the column exporting event args type. EnsureMetadata
 * fills the static dictionary once. For a context that does not yet have it, EnsureMetadata marks
 * it and registers the detail type's metadata. Register then adds the constructor and dictionary
 * under "WebColumnExportingEventArgs".
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
  public class WebColumnExportingEventArgsDescriptionMetadata
  {

    static Dictionary<string, string> _metadata;
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
      if (_metadata == null)
      {
        _metadata = new Dictionary<string, string>();
        WebColumnExportingEventArgsDescriptionMetadata.FillMetadata(_metadata);
      }
      if (context.HasMetadata(_metadata))
        return;
      context.MarkSeen(_metadata);

      WebColumnExportingEventArgsDetailDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      metadata["__qualifiedNameTS"] = "String:ColumnExportingEventArgs";
      // Both flags are stored with the bare type string Boolean and no value after it.
      metadata["__isPlainObject"] = "Boolean";
      metadata["__skipSuffix"] = "Boolean";
      metadata["Detail"] = "ExportedType:WebColumnExportingEventArgsDetail";
    }

    public static void Register(TypeDescriptionContext context)
    {
      WebColumnExportingEventArgsDescriptionMetadata.EnsureMetadata(context);
      context.RegisterDescriptionConstructor("WebColumnExportingEventArgs", delegate () { return new WebColumnExportingEventArgsDescription(); });
      context.Register("WebColumnExportingEventArgs", _metadata);
    }
  }
}
