/*
 * Declares a description with no properties, registered as WebPivotDimensionStrategy; its metadata
 * holds only type-level double-underscore keys. Register fills the static dictionary once, marks
 * it seen for a new context, and then adds the constructor and the dictionary.
 */
#pragma warning disable CS1591,CS1574

using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontHideAttribute]
	[DontObfuscate]
	public class WebPivotDimensionStrategyDescription : Description
	{
		#region Public Members

		#region Type

        [DontObfuscate]
		public override string Type
		{
			get { return "WebPivotDimensionStrategy"; }
		}

		#endregion Type

		#endregion Public Members
	}

	public class WebPivotDimensionStrategyDescriptionMetadata
	{
		#region Private Members

		private static Dictionary<string, string> _metadata;
		#endregion Private Members

		#region Private Methods

		/// <summary>
		/// With no properties there are no dependent types to register after MarkSeen. The method
		/// only fills the shared dictionary and records it with the context.
		/// </summary>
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
		}

		#endregion Private Methods

		#region Internal Methods

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// No property keys follow these entries, because the description exposes nothing
			// beyond Type.
			metadata["__qualifiedNameTS"] = "String:PivotDimensionStrategy";
			
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
		}

		#endregion Internal Methods

		#region Public Methods

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPivotDimensionStrategy", () => { return new WebPivotDimensionStrategyDescription(); });
			context.Register("WebPivotDimensionStrategy", _metadata);
		}
		#endregion Public Methods
	}
}
