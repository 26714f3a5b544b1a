/*
 * Holds the detail payload of a column component event as a WebColumnDescription. Each assignment
 * to Detail calls MarkDirty with "Detail", the same key its metadata class uses for this
 * property's type string.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
  [DontHide()]
  [DontObfuscate()]
  public class WebColumnComponentEventArgsDescription : Description
  {
    public WebColumnComponentEventArgsDescription()
    {
    }

    [ClientName("detail")]
    public WebColumnDescription Detail { get { return _detail; } set { _detail = value; this.MarkDirty("Detail"); } }
    private WebColumnDescription _detail;
    
    [DontObfuscate()]
    private static bool __marshalByValue = true;
    
    [DontObfuscate()]
    private static string __marshalByValueAlias = "ColumnComponentEventArgs";

    /// <summary>
    /// Matches the "WebColumnComponentEventArgs" key under which the metadata class registers this
    /// type.
    /// </summary>
    public override string Type
    {
      get
      {
        return "WebColumnComponentEventArgs";
      }
    }
  }
}
