/*
 * Describes one pivot dimension and registers it as WebPivotDimension. Its properties are a member
 * name, an enabled flag, a filter tree, a sort direction, a data type, a width, a level, a nested
 * child dimension and a member-function reference. Setters store the value and pass the property
 * name to MarkDirty. On a context's first encounter, the metadata class fills one static
 * dictionary, marks it seen, registers this same type again for ChildLevel, and registers the
 * filter-tree type. Register then adds the constructor and the dictionary.
 */
#pragma warning disable CS1591,CS1574

using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontHideAttribute]
	[DontObfuscate]
	public class WebPivotDimensionDescription : Description
	{
		#region Private Members

		private WebPivotDimensionDescription _childLevel;
		private string _memberName;
		private bool _enabled;
		private WebFilteringExpressionsTreeDescription _filter;
		private string _sortDirection;
		private string _dataType;
		private string _width;
		private double _level;
		private string _memberFunction;
		#endregion Private Members

		#region Public Members

		#region Type

        [DontObfuscate]
		public override string Type
		{
			get { return "WebPivotDimension"; }
		}

		#endregion Type

		#region ChildLevel

		/// <summary>
		/// A dimension can nest another dimension of the same type. This is why the metadata
		/// registration below refers back to this type.
		/// </summary>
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

		/// <summary>
		/// Holds a string reference, not a function. Metadata maps it to an EventRef entry named
		/// memberFunction, and its backing field drops the Ref suffix.
		/// </summary>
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
		/// The alias equals the __qualifiedNameTS value without its String: prefix
		/// (PivotDimension). Keep both in step if either one changes.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "PivotDimension";

		#endregion Marshal by value members
	}

	public class WebPivotDimensionDescriptionMetadata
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

			// The nested Register call below re-enters this method with the same dictionary. That
			// recursion ends only because this check returns early once the dictionary has been
			// passed to MarkSeen.
			if (context.HasMetadata(_metadata))
				return;

			// MarkSeen has to come before the nested registrations. The inner Register call then
			// registers the constructor and the dictionary, and on that first call the outer
			// Register passes both to the context a second time.
			context.MarkSeen(_metadata);
			Register(context);
			WebFilteringExpressionsTreeDescriptionMetadata.Register(context);
		}

		#endregion Private Methods

		#region Internal Methods

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PivotDimension";
			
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
			// SortDirection and DataType are plain strings on the description. Their @names
			// entries list the allowed values separated by semicolons, for example None, Asc and
			// Desc for sorting.
			metadata["SortDirection"] = "ExportedType:string:SortingDirection";
			metadata["SortDirection@names"] = "None;Asc;Desc";
			metadata["DataType"] = "ExportedType:string:GridColumnDataType";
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
			context.RegisterDescriptionConstructor("WebPivotDimension", () => { return new WebPivotDimensionDescription(); });
			context.Register("WebPivotDimension", _metadata);
		}
		#endregion Public Methods
	}
}
