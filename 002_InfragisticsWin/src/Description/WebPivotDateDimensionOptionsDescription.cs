/*
 * Carries five on/off flags for a date dimension (total, years, quarters, months and full date) as
 * a description object, registered under the name WebPivotDateDimensionOptions. Each setter stores
 * its value and then passes the property name to MarkDirty.
 * WebPivotDateDimensionOptionsDescriptionMetadata builds one static key-to-type-string dictionary
 * and hands it to a TypeDescriptionContext, together with a constructor lambda.
 */
#pragma warning disable CS1591,CS1574

using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontHideAttribute]
	[DontObfuscate]
	public class WebPivotDateDimensionOptionsDescription : Description
	{
		#region Private Members

		private bool _total;
		private bool _years;
		private bool _quarters;
		private bool _months;
		private bool _fullDate;
		#endregion Private Members

		#region Public Members

		#region Type

        [DontObfuscate]
		public override string Type
		{
			get { return "WebPivotDateDimensionOptions"; }
		}

		#endregion Type

		#region Total

		/// <summary>
		/// Each setter passes MarkDirty the same string that FillMetadata uses as this property's
		/// key (here "Total"). Renaming a property means changing both places together.
		/// </summary>
		[ClientName("total")]
		public bool Total
		{
			get
			{
				return this._total;
			}
			set
			{
				this._total = value;
				MarkDirty("Total");
			}
		}
		#endregion //Total
		#region Years

		[ClientName("years")]
		public bool Years
		{
			get
			{
				return this._years;
			}
			set
			{
				this._years = value;
				MarkDirty("Years");
			}
		}
		#endregion //Years
		#region Quarters

		[ClientName("quarters")]
		public bool Quarters
		{
			get
			{
				return this._quarters;
			}
			set
			{
				this._quarters = value;
				MarkDirty("Quarters");
			}
		}
		#endregion //Quarters
		#region Months

		[ClientName("months")]
		public bool Months
		{
			get
			{
				return this._months;
			}
			set
			{
				this._months = value;
				MarkDirty("Months");
			}
		}
		#endregion //Months
		#region FullDate

		[ClientName("fullDate")]
		public bool FullDate
		{
			get
			{
				return this._fullDate;
			}
			set
			{
				this._fullDate = value;
				MarkDirty("FullDate");
			}
		}
		#endregion //FullDate
		#endregion Public Members
	}

	public class WebPivotDateDimensionOptionsDescriptionMetadata
	{
		#region Private Members

		/// <summary>
		/// Built on first use and then shared by every context passed to Register. FillMetadata
		/// writes into it only while it is still null.
		/// </summary>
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

			// When the context already reports this dictionary, nothing more is done. This type
			// has no nested description types, so nothing is registered after MarkSeen.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		#endregion Private Methods

		#region Internal Methods

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Keys that start with a double underscore describe the type as a whole. The remaining
			// keys match the property names and map each one to its value type, which is Boolean
			// for all five here.
			metadata["__qualifiedNameTS"] = "String:PivotDateDimensionOptions";
			
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Total"] = "Boolean";
			metadata["Years"] = "Boolean";
			metadata["Quarters"] = "Boolean";
			metadata["Months"] = "Boolean";
			metadata["FullDate"] = "Boolean";
		}

		#endregion Internal Methods

		#region Public Methods

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPivotDateDimensionOptions", () => { return new WebPivotDateDimensionOptionsDescription(); });
			context.Register("WebPivotDateDimensionOptions", _metadata);
		}
		#endregion Public Methods
	}
}
