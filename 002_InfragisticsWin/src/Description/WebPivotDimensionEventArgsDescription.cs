/*
 * Wraps a single WebPivotDimensionDetailDescription as the detail of a dimension event and
 * registers the type as WebPivotDimensionEventArgs. Registering it first registers the detail
 * type, which in turn pulls in the dimension and filter-tree types.
 */
#pragma warning disable CS1591,CS1574

using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontHideAttribute]
	[DontObfuscate]
	public class WebPivotDimensionEventArgsDescription : Description
	{
		#region Private Members

		private WebPivotDimensionDetailDescription _detail;
		#endregion Private Members

		#region Public Members

		#region Type

        [DontObfuscate]
		public override string Type
		{
			get { return "WebPivotDimensionEventArgs"; }
		}

		#endregion Type

		#region Detail

		/// <summary>
		/// Assigning a detail stores the reference itself and passes "Detail" to MarkDirty. Later
		/// edits made inside that detail object do not pass through this setter.
		/// </summary>
		[ClientName("detail")]
		public WebPivotDimensionDetailDescription Detail
		{
			get
			{
				return this._detail;
			}
			set
			{
				this._detail = value;
				MarkDirty("Detail");
			}
		}
		#endregion //Detail
		#endregion Public Members

		#region Marshal by value members

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "PivotDimensionEventArgs";

		#endregion Marshal by value members
	}

	public class WebPivotDimensionEventArgsDescriptionMetadata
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
			// The chain runs from event args to detail to dimension and filter tree, so this one
			// call covers all of them.
			WebPivotDimensionDetailDescriptionMetadata.Register(context);
		}

		#endregion Private Methods

		#region Internal Methods

		/// <summary>
		/// Only the qualified name and the Detail entry are written here. None of the
		/// double-underscore package and import keys used by the pivot dimension types appear.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PivotDimensionEventArgs";
			metadata["Detail"] = "ExportedType:WebPivotDimensionDetail";
		}

		#endregion Internal Methods

		#region Public Methods

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPivotDimensionEventArgs", () => { return new WebPivotDimensionEventArgsDescription(); });
			context.Register("WebPivotDimensionEventArgs", _metadata);
		}
		#endregion Public Methods
	}
}
