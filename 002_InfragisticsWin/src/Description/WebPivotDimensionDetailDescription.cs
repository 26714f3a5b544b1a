/*
 * Describes the detail payload of a dimension event and registers it as WebPivotDimensionDetail.
 * It has the same nine properties as WebPivotDimensionDescription, and its setters store the value
 * and pass the property name to MarkDirty. The metadata class fills a static dictionary once. On a
 * context's first encounter it marks the dictionary seen and registers the dimension and
 * filter-tree types that the properties refer to. Register then adds the constructor and the
 * dictionary.
 */
#pragma warning disable CS1591,CS1574

using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontHideAttribute]
	[DontObfuscate]
	public class WebPivotDimensionDetailDescription : Description
	{
		#region Private Members

		/// <summary>
		/// ChildLevel is a plain WebPivotDimensionDescription, not a detail, so any nesting below
		/// the top level uses the dimension type.
		/// </summary>
		private WebPivotDimensionDescription _childLevel;
		private string _memberName;
		private bool _enabled;
		private WebFilteringExpressionsTreeDescription _filter;
		private string _sortDirection;
		private string _dataType;
		private string _width;
		private double _level;
		/// <summary>
		/// This field has no Ref suffix, unlike the MemberFunctionRef property that exposes it.
		/// MarkDirty and the metadata both use the property name.
		/// </summary>
		private string _memberFunction;
		#endregion Private Members

		#region Public Members

		#region Type

        [DontObfuscate]
		public override string Type
		{
			get { return "WebPivotDimensionDetail"; }
		}

		#endregion Type

		#region ChildLevel

		[ClientName("childLevel")]
		public WebPivotDimensionDescription ChildLevel
		{
			get
			{
				return this._childLevel;
			}
			set
			{
				this._childLevel = value;
				MarkDirty("ChildLevel");
			}
		}
		#endregion //ChildLevel
		#region MemberName

		[ClientName("memberName")]
		public string MemberName
		{
			get
			{
				return this._memberName;
			}
			set
			{
				this._memberName = value;
				MarkDirty("MemberName");
			}
		}
		#endregion //MemberName
		#region Enabled

		[ClientName("enabled")]
		public bool Enabled
		{
			get
			{
				return this._enabled;
			}
			set
			{
				this._enabled = value;
				MarkDirty("Enabled");
			}
		}
		#endregion //Enabled
		#region Filter

		[ClientName("filter")]
		public WebFilteringExpressionsTreeDescription Filter
		{
			get
			{
				return this._filter;
			}
			set
			{
				this._filter = value;
				MarkDirty("Filter");
			}
		}
		#endregion //Filter
		#region SortDirection

		[ClientName("sortDirection")]
		public string SortDirection
		{
			get
			{
				return this._sortDirection;
			}
			set
			{
				this._sortDirection = value;
				MarkDirty("SortDirection");
			}
		}
		#endregion //SortDirection
		#region DataType

		[ClientName("dataType")]
		public string DataType
		{
			get
			{
				return this._dataType;
			}
			set
			{
				this._dataType = value;
				MarkDirty("DataType");
			}
		}
		#endregion //DataType
		#region Width

		[ClientName("width")]
		public string Width
		{
			get
			{
				return this._width;
			}
			set
			{
				this._width = value;
				MarkDirty("Width");
			}
		}
		#endregion //Width
		#region Level

		[ClientName("level")]
		public double Level
		{
			get
			{
				return this._level;
			}
			set
			{
				this._level = value;
				MarkDirty("Level");
			}
		}
		#endregion //Level
		#region MemberFunctionRef

		[NativeProperty]
		[ClientName("memberFunctionRef")]
		public string MemberFunctionRef
		{
			get
			{
				return this._memberFunction;
			}
			set
			{
				this._memberFunction = value;
				MarkDirty("MemberFunctionRef");
			}
		}
		#endregion //MemberFunctionRef
		#endregion Public Members

		#region Marshal by value members

		[DontObfuscate]
		private static bool __marshalByValue = true;

		/// <summary>
		/// The alias equals the __qualifiedNameTS value written in FillMetadata, without its
		/// String: prefix.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "PivotDimensionDetail";

		#endregion Marshal by value members
	}

	public class WebPivotDimensionDetailDescriptionMetadata
	{
		#region Private Members

		private static Dictionary<string, string> _metadata;
		#endregion Private Members

		#region Private Methods

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Unlike WebPivotDimension, this type does not register itself from here. It registers
			// WebPivotDimension for ChildLevel and the filter-tree type for Filter, and both calls
			// run only after this check has passed.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
			WebPivotDimensionDescriptionMetadata.Register(context);
			WebFilteringExpressionsTreeDescriptionMetadata.Register(context);
		}

		#endregion Private Methods

		#region Internal Methods

		/// <summary>
		/// These entries match WebPivotDimensionDescriptionMetadata.FillMetadata except for the
		/// __qualifiedNameTS value. Keeping the two types aligned therefore means editing both
		/// lists.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PivotDimensionDetail";
			
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["ChildLevel"] = "ExportedType:WebPivotDimension";
			metadata["MemberName"] = "String";
			metadata["Enabled"] = "Boolean";
			metadata["Filter"] = "ExportedType:WebFilteringExpressionsTree";
			metadata["SortDirection"] = "ExportedType:string:SortingDirection";
			metadata["SortDirection@names"] = "None;Asc;Desc";
			metadata["DataType"] = "ExportedType:string:GridColumnDataType";
			// DataType carries two extra keys: @stringUnion with a semicolon-separated list, and
			// @names with the nine allowed data-type strings.
			metadata["DataType@stringUnion"] = "WebComponents;React";
			metadata["DataType@names"] = "String;Number;Boolean;Date;DateTime;Time;Currency;Percent;Image";
			metadata["Width"] = "String";
			metadata["Level"] = "Number:double";
			metadata["MemberFunctionRef"] = "EventRef::memberFunction";
		}

		#endregion Internal Methods

		#region Public Methods

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPivotDimensionDetail", () => { return new WebPivotDimensionDetailDescription(); });
			context.Register("WebPivotDimensionDetail", _metadata);
		}
		#endregion Public Methods
	}
}
