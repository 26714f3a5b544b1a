/*
 * Builds the metadata for WebGrid by starting from the base grid directive's entries and layering
 * grid-specific entries on top, then registers it with a constructor delegate. The dictionary is
 * static and filled once per process. Each context that has not yet seen it also gets the toolbar
 * types, the grouping types and two event-args types registered, through RegisterOtherTypes and
 * the calls that follow it. Dictionary writes replace existing values, so the order of steps in
 * FillMetadata decides which value wins when both the base fill and this one set the same key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class WebGridDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;

        /// <summary>
        /// This runs last in FillMetadata, so these four values override anything set earlier.
        /// Three of them repeat values already written above, and __deferAttachWC is the only new
        /// key.
        /// </summary>
        static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["__deferAttachWC"] = "Boolean";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
        }

        /// <summary>
        /// Registers the nine toolbar description types. It is called only from EnsureMetadata,
        /// after the context has marked this dictionary as seen.
        /// </summary>
        static void RegisterOtherTypes(TypeDescriptionContext context)
        {
            WebGridToolbarDescriptionMetadata.Register(context);
            WebGridToolbarActionsDescriptionMetadata.Register(context);
            WebGridToolbarTitleDescriptionMetadata.Register(context);
            WebGridToolbarExporterDescriptionMetadata.Register(context);
            WebGridToolbarHidingDescriptionMetadata.Register(context);
            WebGridToolbarPinningDescriptionMetadata.Register(context);
            WebGridToolbarAdvancedFilteringDescriptionMetadata.Register(context);
            WebGridToolbarBaseActionDescriptionMetadata.Register(context);
            WebGridToolbarContentDescriptionMetadata.Register(context);
        }

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
            RegisterOtherTypes(context);
            WebGroupByRecordDescriptionMetadata.Register(context);
            WebGroupingExpressionDescriptionMetadata.Register(context);
            WebGroupByExpandStateDescriptionMetadata.Register(context);
            WebGridGroupingStrategyDescriptionMetadata.Register(context);
            WebForOfStateEventArgsDescriptionMetadata.Register(context);
            WebGroupingDoneEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base directive entries go in first so that the keys below can override them;
            // WebGrid's dictionary then carries the base keys as its own.
            WebGridBaseDirectiveDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:Grid";
            metadata["__tagNameWC"] = "String:igc-grid";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            // The base fill may set __skipSuffix; WebGrid removes it so that the flag does not
            // carry over to this type.
            if (metadata.ContainsKey("__skipSuffix"))
                metadata.Remove("__skipSuffix");

            metadata["GroupsExpanded"] = "Boolean";
            metadata["DropAreaTemplateRef"] = "(w:DropAreaTemplate,wf:DropAreaTemplate)TemplateRef::object";
            metadata["DetailTemplateRef"] = "(w:DetailTemplate,wf:DetailTemplate)TemplateRef::object";
            metadata["Id"] = "String";
            metadata["GroupsRecords"] = "Array:WebGroupByRecordDescription:GroupByRecord";
            metadata["DataRef"] = "(w:Data,wf:Data)DataRef::object";
            metadata["FilteredData"] = "Unknown";
            metadata["TotalItemCount"] = "Number:double";
            metadata["GroupingExpressions"] = "Array:WebGroupingExpressionDescription:GroupingExpression";
            // A key with an @ suffix attaches a setting to an existing property entry instead of
            // naming a property; here the value lists two platforms separated by a semicolon.
            metadata["GroupingExpressions@mustSetInCode"] = "WebComponents;Blazor";
            metadata["GroupingExpansionState"] = "Array:WebGroupByExpandStateDescription:GroupByExpandState";
            metadata["HideGroupedColumns"] = "Boolean";
            metadata["GroupStrategy"] = "ExportedType:WebGridGroupingStrategy";
            metadata["DropAreaMessage"] = "String";
            metadata["GroupByRowSelectorTemplateRef"] = "(w:GroupByRowSelectorTemplate,wf:GroupByRowSelectorTemplate)TemplateRef::object";
            metadata["GroupRowTemplateRef"] = "(w:GroupRowTemplate,wf:GroupRowTemplate)TemplateRef::object";
            metadata["GroupAreaTemplateRef"] = "(w:GroupAreaTemplate,wf:GroupAreaTemplate)TemplateRef::object";
            metadata["ShowGroupArea"] = "Boolean";
            metadata["DataPreLoadRef"] = "EventRef::dataPreLoad:customEvent";
            metadata["GroupingDoneRef"] = "EventRef::groupingDone:customEvent";
            WebGridDescriptionMetadata.RegisterOtherMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            // This must run before context.Register, because the first call is what creates
            // _metadata; without it a null dictionary would be passed.
            WebGridDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGrid", delegate() { return new WebGridDescription(); });
            context.Register("WebGrid", _metadata);
        }
    }
}
