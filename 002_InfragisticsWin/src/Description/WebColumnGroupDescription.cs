/*
 * Describes a column group: it inherits every WebColumnDescription property and adds a Children
 * array of columns and a collapsible indicator template reference. Type returns "WebColumnGroup"
 * in place of "WebColumn".
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
  [DontHide()]
  [DontObfuscate()]
  public class WebColumnGroupDescription : WebColumnDescription
  {
    public WebColumnGroupDescription()
    {
    }

    /// <summary>
    /// Replacing the array calls MarkDirty; changing an element of the existing array does not go
    /// through this setter.
    /// </summary>
    [ClientName("children")]
    public WebColumnDescription[] Children { get { return _children; } set { _children = value; this.MarkDirty("Children"); } }
    private WebColumnDescription[] _children;
    
    [ClientName("collapsibleIndicatorTemplateRef")]
    public string CollapsibleIndicatorTemplateRef { get { return _collapsibleIndicatorTemplateRef; } set { _collapsibleIndicatorTemplateRef = value; this.MarkDirty("CollapsibleIndicatorTemplateRef"); } }
    private string _collapsibleIndicatorTemplateRef;
    
    [DontObfuscate()]
    private static bool __canMarshalByValue = true;
    
    [DontObfuscate()]
    private static string __marshalByValueAlias = "ColumnGroup";

    public override string Type
    {
      get
      {
        return "WebColumnGroup";
      }
    }
  }
}
