/*
 * Builds the metadata dictionary for the WebColumn description type and registers it, together
 * with a constructor for WebColumnDescription, in a TypeDescriptionContext. The dictionary is
 * static and filled once by FillMetadata, which writes a type string for each property and then
 * adds RegisterOtherMetadata's extra keys. EnsureMetadata skips the nested registrations when the
 * context already has this dictionary; otherwise it marks it and registers the filter, sorting,
 * pipe-args and summary operand metadata. Register always ends by registering the constructor and
 * dictionary under "WebColumn", even when that early return was taken.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
  public class WebColumnDescriptionMetadata
  {
    /// <summary>
    /// Called at the end of FillMetadata, so these two keys are written last. Their names are not
    /// set earlier, so nothing is overwritten. The substitutable tag names form one comma-separated
    /// string.
    /// </summary>
    static void RegisterOtherMetadata(Dictionary<string, string> metadata)
    {
      metadata["__qualifiedNameNG"] = "String:Column";
      metadata["__tagNameWCSubstitutable"] = "String:igc-column-group,igc-column-layout";
    }

    static Dictionary<string, string> _metadata;
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
      // The dictionary is built on the first call in the process and reused for every later
      // context, so all contexts receive the same instance.
      if (_metadata == null)
      {
        _metadata = new Dictionary<string, string>();
        WebColumnDescriptionMetadata.FillMetadata(_metadata);
      }
      if (context.HasMetadata(_metadata))
        return;
      // The context is marked before the four dependent Register calls. If one of them reaches
      // this type again with the same context, the HasMetadata check above can return early
      // instead of repeating the work.
      context.MarkSeen(_metadata);

      WebFilteringOperandDescriptionMetadata.Register(context);
      WebSortingStrategyDescriptionMetadata.Register(context);
      WebColumnPipeArgsDescriptionMetadata.Register(context);
      WebSummaryOperandDescriptionMetadata.Register(context);
    }

    /// <summary>
    /// Keys are the property names that WebColumnDescription passes to MarkDirty. Each value is a
    /// type string such as String, Boolean, Number:double, Unknown or ExportedType:Name. Keys
    /// containing @ add an extra entry for the property named before the @.
    /// </summary>
    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      metadata["__qualifiedNameTS"] = "String:Column";
      metadata["__tagNameWC"] = "String:igc-column";
      metadata["__packageNameWC"] = "String:grids";
      metadata["__skipModuleRegisterWebComponents"] = "Boolean";
      metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
      metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
      metadata["__manageCollectionInMarkup"] = "Boolean";
      metadata["Field"] = "String";
      metadata["Header"] = "String";
      metadata["Title"] = "String";
      metadata["Sortable"] = "Boolean";
      metadata["Selectable"] = "Boolean";
      metadata["Groupable"] = "Boolean";
      metadata["Editable"] = "Boolean";
      metadata["Filterable"] = "Boolean";
      metadata["Resizable"] = "Boolean";
      metadata["AutosizeHeader"] = "Boolean";
      metadata["HasSummary"] = "Boolean";
      metadata["Hidden"] = "Boolean";
      metadata["Selected"] = "Boolean";
      metadata["DisableHiding"] = "Boolean";
      metadata["DisablePinning"] = "Boolean";
      metadata["Movable"] = "Boolean";
      metadata["Width"] = "String";
      metadata["AutoSize"] = "Number:double";
      metadata["MaxWidth"] = "String";
      metadata["HeaderClasses"] = "String";
      metadata["HeaderStyles"] = "Unknown";
      metadata["HeaderGroupClasses"] = "String";
      metadata["HeaderGroupStyles"] = "Unknown";
      metadata["CellClassesRef"] = "(w:CellClasses,wf:CellClasses)DataRef::object";
      metadata["CellStylesRef"] = "(w:CellStyles,wf:CellStyles)DataRef::object";
      metadata["FilteringIgnoreCase"] = "Boolean";
      metadata["SortingIgnoreCase"] = "Boolean";
      metadata["Searchable"] = "Boolean";
      // The two @ keys add, to the DataType entry, a semicolon-separated platform list and a
      // semicolon-separated list of nine names.
      metadata["DataType"] = "ExportedType:string:GridColumnDataType";
      metadata["DataType@stringUnion"] = "WebComponents;React";
      metadata["DataType@names"] = "String;Number;Boolean;Date;DateTime;Time;Currency;Percent;Image";
      metadata["RowEnd"] = "Number:double";
      metadata["ColEnd"] = "Number:double";
      metadata["RowStart"] = "Number:double";
      metadata["ColStart"] = "Number:double";
      metadata["AdditionalTemplateContext"] = "Unknown";
      metadata["CalcPixelWidth"] = "Number:double";
      metadata["MinWidth"] = "String";
      metadata["Pinned"] = "Boolean";
      metadata["Summaries"] = "Unknown";
      metadata["Filters"] = "ExportedType:WebFilteringOperand";
      metadata["SortStrategy"] = "ExportedType:WebSortingStrategy";
      metadata["SummaryTemplateRef"] = "(w:SummaryTemplate,wf:SummaryTemplate)TemplateRef::object";
      metadata["BodyTemplateRef"] = "(w:BodyTemplate,wf:BodyTemplate)TemplateRef::object";
      metadata["HeaderTemplateRef"] = "(w:HeaderTemplate,wf:HeaderTemplate)TemplateRef::object";
      metadata["InlineEditorTemplateRef"] = "(w:InlineEditorTemplate,wf:InlineEditorTemplate)TemplateRef::object";
      metadata["ErrorTemplateRef"] = "(w:ErrorTemplate,wf:ErrorTemplate)TemplateRef::object";
      metadata["FilterCellTemplateRef"] = "(w:FilterCellTemplate,wf:FilterCellTemplate)TemplateRef::object";
      metadata["VisibleWhenCollapsed"] = "Boolean";
      metadata["PipeArgs"] = "ExportedType:WebColumnPipeArgs";
      metadata["PipeArgs@mustSetInCode"] = "WebComponents;Blazor"; ;
      metadata["Collapsible"] = "Boolean";
      metadata["Expanded"] = "Boolean";
      metadata["DefaultWidth"] = "String";
      metadata["WidthSetByUser"] = "Boolean";
      metadata["ParentColumn"] = "(wc:Parent)Unknown";
      metadata["Name"] = "String";
      metadata["FormatterRef"] = "EventRef::formatter";
      metadata["SummaryFormatterRef"] = "EventRef::summaryFormatter";

      RegisterOtherMetadata(metadata);
    }

    public static void Register(TypeDescriptionContext context)
    {
      WebColumnDescriptionMetadata.EnsureMetadata(context);
      context.RegisterDescriptionConstructor("WebColumn", delegate () { return new WebColumnDescription(); });
      context.Register("WebColumn", _metadata);
    }
  }
}
