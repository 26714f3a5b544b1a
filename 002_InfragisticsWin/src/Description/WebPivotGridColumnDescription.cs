/*
 * Describes one pivot grid column and registers it as WebPivotGridColumn. It holds the column's
 * field name, the array of dimensions that produce it, and the value it shows. Setters store the
 * value and pass the property name to MarkDirty. On a context's first encounter, the metadata
 * class registers the dimension and value types that the properties refer to.
 */
#pragma warning disable CS1591,CS1574

using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontHideAttribute]
	[DontObfuscate]
	public class WebPivotGridColumnDescription : Description
	{
		#region Private Members

		private string _field;
		private WebPivotDimensionDescription[] _dimensions;
		private WebPivotValueDescription _value;
		#endregion Private Members

		#region Public Members

		#region Type

        [DontObfuscate]
		public override string Type
		{
			get { return "WebPivotGridColumn"; }
		}

		#endregion Type

		#region Field

		[ClientName("field")]
		public string Field
		{
			get
			{
				return this._field;
			}
			set
			{
				this._field = value;
				MarkDirty("Field");
			}
		}
		#endregion //Field
		#region Dimensions

		/// <summary>
		/// Setting the array stores the reference as given and reports one change for the whole
		/// array. Editing elements in place does not pass through this setter.
		/// </summary>
		[ClientName("dimensions")]
		public WebPivotDimensionDescription[] Dimensions
		{
			get
			{
				return this._dimensions;
			}
			set
			{
				this._dimensions = value;
				MarkDirty("Dimensions");
			}
		}
		#endregion //Dimensions
		#region Value

		[ClientName("value")]
		public WebPivotValueDescription Value
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
				MarkDirty("Value");
			}
		}
		#endregion //Value
		#endregion Public Members
	}

	public class WebPivotGridColumnDescriptionMetadata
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

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
			WebPivotDimensionDescriptionMetadata.Register(context);
			WebPivotValueDescriptionMetadata.Register(context);
		}

		#endregion Private Methods

		#region Internal Methods

		/// <summary>
		/// Unlike the other pivot descriptions here, this type gets no __skipSuffix entry.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PivotGridColumn";
			
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["Field"] = "String";
			// An array entry names the element description type and then, after a second colon,
			// PivotDimension. That name matches the dimension's marshal-by-value alias.
			metadata["Dimensions"] = "Array:WebPivotDimensionDescription:PivotDimension";
			metadata["Value"] = "ExportedType:WebPivotValue";
		}

		#endregion Internal Methods

		#region Public Methods

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPivotGridColumn", () => { return new WebPivotGridColumnDescription(); });
			context.Register("WebPivotGridColumn", _metadata);
		}
		#endregion Public Methods
	}
}
