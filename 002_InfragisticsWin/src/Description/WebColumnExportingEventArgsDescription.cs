/*
 * Carries the detail object of a column exporting event as a
 * WebColumnExportingEventArgsDetailDescription, and its setter calls MarkDirty with "Detail". The
 * Type string matches the key its metadata class registers under.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
  [DontHide()]
  [DontObfuscate()]
  public class WebColumnExportingEventArgsDescription : Description
  {
    public WebColumnExportingEventArgsDescription()
    {
    }

    [ClientName("detail")]
    public WebColumnExportingEventArgsDetailDescription Detail { get { return _detail; } set { _detail = value; this.MarkDirty("Detail"); } }
    private WebColumnExportingEventArgsDetailDescription _detail;
    
    [DontObfuscate()]
    private static bool __marshalByValue = true;
    
    /// <summary>
    /// The alias matches the __qualifiedNameTS text in this type's metadata.
    /// </summary>
    [DontObfuscate()]
    private static string __marshalByValueAlias = "ColumnExportingEventArgs";

    public override string Type
    {
      get
      {
        return "WebColumnExportingEventArgs";
      }
    }
  }
}
