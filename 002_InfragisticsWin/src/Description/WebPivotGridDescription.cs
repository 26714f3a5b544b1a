/*
 * Describes the pivot grid element itself and registers it as WebPivotGrid. It extends the grid
 * base directive description with a pivot configuration, display flags, data and template
 * references, and six event references. Setters store the value and pass the property name to
 * MarkDirty. FillMetadata starts from the base directive's dictionary and overrides entries in it.
 * The first time a context sees this grid, EnsureMetadata registers the toolbar types, the
 * configuration type and six event-args types.
 */
#pragma warning disable CS1591,CS1574

using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontHideAttribute]
	[DontObfuscate]
	public class WebPivotGridDescription : WebGridBaseDirectiveDescription
	{
		#region Private Members

		/// <summary>
		/// Template, data and event members are strings that name something elsewhere, not the
		/// objects themselves. Their metadata entries mark them as TemplateRef, DataRef or
		/// EventRef.
		/// </summary>
		private string _valueChipTemplateRef;
		private WebPivotConfigurationDescription _pivotConfiguration;
		private bool _showPivotConfigurationUI;
		private bool _superCompactMode;
		/// <summary>
		/// DimensionDataColumns and FilteredData are untyped objects, matching the Unknown type
		/// string they get in FillMetadata.
		/// </summary>
		private object _dimensionDataColumns;
		private bool _defaultExpandState;
		private string _dataRef;
		private object _filteredData;
		private string _emptyPivotGridTemplateRef;
		private string _dimensionsChange;
		private string _configurationChange;
		private string _dimensionInit;
		private string _valueInit;
		private string _dimensionsSortingExpressionsChange;
		private string _valuesChange;
		#endregion Private Members

		#region Public Members

		#region Type

		[DontObfuscate]
		public override string Type
		{
			get { return "WebPivotGrid"; }
		}

		#endregion Type

		#region ValueChipTemplateRef

		[ClientName("valueChipTemplateRef")]
		public string ValueChipTemplateRef
		{
			get
			{
				return this._valueChipTemplateRef;
			}
			set
			{
				this._valueChipTemplateRef = value;
				MarkDirty("ValueChipTemplateRef");
			}
		}
		#endregion //ValueChipTemplateRef
		#region PivotConfiguration

		/// <summary>
		/// Holds a reference to the configuration object. Reassigning it reports one change, but
		/// edits inside the configuration do not pass through this setter.
		/// </summary>
		[ClientName("pivotConfiguration")]
		public WebPivotConfigurationDescription PivotConfiguration
		{
			get
			{
				return this._pivotConfiguration;
			}
			set
			{
				this._pivotConfiguration = value;
				MarkDirty("PivotConfiguration");
			}
		}
		#endregion //PivotConfiguration
		#region ShowPivotConfigurationUI

		[ClientName("showPivotConfigurationUI")]
		public bool ShowPivotConfigurationUI
		{
			get
			{
				return this._showPivotConfigurationUI;
			}
			set
			{
				this._showPivotConfigurationUI = value;
				MarkDirty("ShowPivotConfigurationUI");
			}
		}
		#endregion //ShowPivotConfigurationUI
		#region SuperCompactMode

		[ClientName("superCompactMode")]
		public bool SuperCompactMode
		{
			get
			{
				return this._superCompactMode;
			}
			set
			{
				this._superCompactMode = value;
				MarkDirty("SuperCompactMode");
			}
		}
		#endregion //SuperCompactMode
		#region DimensionDataColumns

		[ClientName("dimensionDataColumns")]
		public object DimensionDataColumns
		{
			get
			{
				return this._dimensionDataColumns;
			}
			set
			{
				this._dimensionDataColumns = value;
				MarkDirty("DimensionDataColumns");
			}
		}
		#endregion //DimensionDataColumns
		#region DefaultExpandState

		[ClientName("defaultExpandState")]
		public bool DefaultExpandState
		{
			get
			{
				return this._defaultExpandState;
			}
			set
			{
				this._defaultExpandState = value;
				MarkDirty("DefaultExpandState");
			}
		}
		#endregion //DefaultExpandState
		#region DataRef

		[ClientName("dataRef")]
		public string DataRef
		{
			get
			{
				return this._dataRef;
			}
			set
			{
				this._dataRef = value;
				MarkDirty("DataRef");
			}
		}
		#endregion //DataRef
		#region FilteredData

		[ClientName("filteredData")]
		public object FilteredData
		{
			get
			{
				return this._filteredData;
			}
			set
			{
				this._filteredData = value;
				MarkDirty("FilteredData");
			}
		}
		#endregion //FilteredData
		#region EmptyPivotGridTemplateRef

		[ClientName("emptyPivotGridTemplateRef")]
		public string EmptyPivotGridTemplateRef
		{
			get
			{
				return this._emptyPivotGridTemplateRef;
			}
			set
			{
				this._emptyPivotGridTemplateRef = value;
				MarkDirty("EmptyPivotGridTemplateRef");
			}
		}
		#endregion //EmptyPivotGridTemplateRef

		#region DimensionsChangeRef
		
		/// <summary>
		/// Six event members follow this pattern. The string is a reference, the attribute marks it
		/// as a native property, and metadata maps it to an EventRef ending in customEvent; for
		/// example, DimensionsChangeRef maps to dimensionsChange.
		/// </summary>
		[NativeProperty]
		[ClientName("dimensionsChangeRef")]
		public string DimensionsChangeRef
		{
			get
			{
				return this._dimensionsChange;
			}
			set
			{
				this._dimensionsChange = value;
				MarkDirty("DimensionsChangeRef");
			}
		}
		#endregion //DimensionsChangeRef

		#region ConfigurationChangeRef
		
		[NativeProperty]
		[ClientName("configurationChangeRef")]
		public string ConfigurationChangeRef
		{
			get
			{
				return this._configurationChange;
			}
			set
			{
				this._configurationChange = value;
				MarkDirty("ConfigurationChangeRef");
			}
		}
		#endregion //ConfigurationChangeRef

		#region DimensionInitRef
		
		[NativeProperty]
		[ClientName("dimensionInitRef")]
		public string DimensionInitRef
		{
			get
			{
				return this._dimensionInit;
			}
			set
			{
				this._dimensionInit = value;
				MarkDirty("DimensionInitRef");
			}
		}
		#endregion //DimensionInitRef

		#region ValueInitRef
		
		[NativeProperty]
		[ClientName("valueInitRef")]
		public string ValueInitRef
		{
			get
			{
				return this._valueInit;
			}
			set
			{
				this._valueInit = value;
				MarkDirty("ValueInitRef");
			}
		}
		#endregion //ValueInitRef

		#region DimensionsSortingExpressionsChangeRef
		
		[NativeProperty]
		[ClientName("dimensionsSortingExpressionsChangeRef")]
		public string DimensionsSortingExpressionsChangeRef
		{
			get
			{
				return this._dimensionsSortingExpressionsChange;
			}
			set
			{
				this._dimensionsSortingExpressionsChange = value;
				MarkDirty("DimensionsSortingExpressionsChangeRef");
			}
		}
		#endregion //DimensionsSortingExpressionsChangeRef

		#region ValuesChangeRef
		
		[NativeProperty]
		[ClientName("valuesChangeRef")]
		public string ValuesChangeRef
		{
			get
			{
				return this._valuesChange;
			}
			set
			{
				this._valuesChange = value;
				MarkDirty("ValuesChangeRef");
			}
		}
		#endregion //ValuesChangeRef
		#endregion Public Members
	}

	public class WebPivotGridDescriptionMetadata
	{
		#region Private Members

		private static Dictionary<string, string> _metadata;
		#endregion Private Members

		#region Private Methods

		/// <summary>
		/// Called last in FillMetadata, so its four entries win over anything the base fill or
		/// earlier lines set for the same keys. Three of them repeat values already written there,
		/// and __deferAttachWC is new.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			metadata["__deferAttachWC"] = "Boolean";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
		}

		/// <summary>
		/// Registers nine toolbar-related description types. It is called only from EnsureMetadata,
		/// after MarkSeen.
		/// </summary>
		private static void RegisterOtherTypes(TypeDescriptionContext context)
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

		private static void EnsureMetadata(TypeDescriptionContext context)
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
			// After the toolbar set come the configuration type and six event-args types, one for
			// each of the six EventRef properties.
			WebPivotConfigurationDescriptionMetadata.Register(context);
			WebDimensionsChangeEventArgsDescriptionMetadata.Register(context);
			WebPivotConfigurationChangeEventArgsDescriptionMetadata.Register(context);
			WebPivotDimensionEventArgsDescriptionMetadata.Register(context);
			WebPivotValueEventArgsDescriptionMetadata.Register(context);
			WebSortingExpressionEventArgsDescriptionMetadata.Register(context);
			WebValuesChangeEventArgsDescriptionMetadata.Register(context);
		}

		#endregion Private Methods

		#region Internal Methods

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base entries go in first so that every assignment below overrides them. Moving this
			// call later would let the base values replace the pivot-grid ones.
			WebGridBaseDirectiveDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:PivotGrid";
			metadata["__tagNameWC"] = "String:igc-pivot-grid";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			// The base fill may set __skipSuffix, and this grid type drops it. The removal works
			// only because it runs after the base fill.
			if (metadata.ContainsKey("__skipSuffix")) metadata.Remove("__skipSuffix");
			// Reference entries take the form (prefix)Kind::object, where Kind is TemplateRef or
			// DataRef. The parenthesized part is written as it stands.
			metadata["ValueChipTemplateRef"] = "(w:ValueChipTemplate,wf:ValueChipTemplate)TemplateRef::object";
			metadata["PivotConfiguration"] = "ExportedType:WebPivotConfiguration";
			metadata["PivotConfiguration@mustSetInCode"] = "WebComponents;Blazor";
			metadata["ShowPivotConfigurationUI"] = "Boolean";
			metadata["SuperCompactMode"] = "Boolean";
			// Object-typed properties are recorded as Unknown, with no further type detail.
			metadata["DimensionDataColumns"] = "Unknown";
			metadata["DefaultExpandState"] = "Boolean";
			metadata["DataRef"] = "(w:Data,wf:Data)DataRef::object";
			metadata["FilteredData"] = "Unknown";
			metadata["EmptyPivotGridTemplateRef"] = "(w:EmptyPivotGridTemplate,wf:EmptyPivotGridTemplate)TemplateRef::object";
			metadata["DimensionsChangeRef"] = "EventRef::dimensionsChange:customEvent";
			metadata["ConfigurationChangeRef"] = "EventRef::configurationChange:customEvent";
			metadata["DimensionInitRef"] = "EventRef::dimensionInit:customEvent";
			metadata["ValueInitRef"] = "EventRef::valueInit:customEvent";
			metadata["DimensionsSortingExpressionsChangeRef"] = "EventRef::dimensionsSortingExpressionsChange:customEvent";
			metadata["ValuesChangeRef"] = "EventRef::valuesChange:customEvent";
			RegisterOtherMetadata(metadata);
		}

		#endregion Internal Methods

		#region Public Methods

		public static void Register(TypeDescriptionContext context)
		{
			// The order matters: EnsureMetadata fills _metadata before context.Register reads it.
			// Calling Register on the context first would pass null on the very first use.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPivotGrid", () => { return new WebPivotGridDescription(); });
			context.Register("WebPivotGrid", _metadata);
		}
		#endregion Public Methods
	}
}
