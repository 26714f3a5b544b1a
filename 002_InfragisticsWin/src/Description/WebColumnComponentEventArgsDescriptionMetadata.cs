/*
 * Builds one shared metadata dictionary for the column component event args type and registers it
 * with a TypeDescriptionContext. Register runs EnsureMetadata first, so the dictionary is filled
 * and WebColumn's metadata is registered before this type's constructor and dictionary are added.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
  public class WebColumnComponentEventArgsDescriptionMetadata
  {

    static Dictionary<string, string> _metadata;
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
      if (_metadata == null)
      {
        _metadata = new Dictionary<string, string>();
        WebColumnComponentEventArgsDescriptionMetadata.FillMetadata(_metadata);
      }
      if (context.HasMetadata(_metadata))
        return;
      context.MarkSeen(_metadata);

      // Detail is described as ExportedType:WebColumn, so the column type's metadata is registered
      // with the same context.
      WebColumnDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      metadata["__qualifiedNameTS"] = "String:ColumnComponentEventArgs";
      metadata["Detail"] = "ExportedType:WebColumn";
    }

    public static void Register(TypeDescriptionContext context)
    {
      WebColumnComponentEventArgsDescriptionMetadata.EnsureMetadata(context);
      context.RegisterDescriptionConstructor("WebColumnComponentEventArgs", delegate () { return new WebColumnComponentEventArgsDescription(); });
      context.Register("WebColumnComponentEventArgs", _metadata);
    }
  }
}
