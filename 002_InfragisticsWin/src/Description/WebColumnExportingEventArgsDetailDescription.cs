/*
 * Describes the detail of a column exporting event: header, field and index properties, the Cancel
 * and SkipFormatter flags, and the grid as a WebGridBaseDirectiveDescription. It builds on
 * WebBaseEventArgsDetailDescription, whose metadata this type's metadata class fills first. Each
 * setter stores the value and calls MarkDirty with the property name.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
  [DontHide()]
  [DontObfuscate()]
  public class WebColumnExportingEventArgsDetailDescription : WebBaseEventArgsDetailDescription
  {
    public WebColumnExportingEventArgsDetailDescription()
    {
    }

    [ClientName("header")]
    public string Header { get { return _header; } set { _header = value; this.MarkDirty("Header"); } }
    private string _header;
    
    [ClientName("field")]
    public string Field { get { return _field; } set { _field = value; this.MarkDirty("Field"); } }
    private string _field;
    
    /// <summary>
    /// ColumnIndex is a double, so a fractional or negative value such as -1.5 is stored as given;
    /// nothing converts it to a whole index.
    /// </summary>
    [ClientName("columnIndex")]
    public double ColumnIndex { get { return _columnIndex; } set { _columnIndex = value; this.MarkDirty("ColumnIndex"); } }
    private double _columnIndex;
    
    [ClientName("cancel")]
    public bool Cancel { get { return _cancel; } set { _cancel = value; this.MarkDirty("Cancel"); } }
    private bool _cancel;
    
    [ClientName("skipFormatter")]
    public bool SkipFormatter { get { return _skipFormatter; } set { _skipFormatter = value; this.MarkDirty("SkipFormatter"); } }
    private bool _skipFormatter;
    
    [ClientName("grid")]
    public WebGridBaseDirectiveDescription Grid { get { return _grid; } set { _grid = value; this.MarkDirty("Grid"); } }
    private WebGridBaseDirectiveDescription _grid;
    
    [DontObfuscate()]
    private static bool __marshalByValue = true;
    
    [DontObfuscate()]
    private static string __marshalByValueAlias = "ColumnExportingEventArgsDetail";

    public override string Type
    {
      get
      {
        return "WebColumnExportingEventArgsDetail";
      }
    }
  }
}
