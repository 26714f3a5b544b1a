using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides description of the Client OperatorSelectorValueChangedEventArgs class.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class OperatorSelectorValueChangedEventArgsDescription : Description
	{
		#region Type
		/// <summary>
		/// Gets the type of the object described by this description.
		/// </summary>
		public override string Type
		{
			get
			{
				return "OperatorSelectorValueChangedEventArgs";
			}
		}
		#endregion // Type

		#region OldValue

		/// <summary>
		/// Held as a string; the matching metadata restricts it to one of the operator names listed
		/// in FillMetadata.
		/// </summary>
		string _oldValue;

		/// <summary>
		/// Gets or sets the OldValue.
		/// </summary>
		[ClientName("oldValue")]
		public string OldValue
		{
			get
			{
				return this._oldValue;
			}
			set
			{
				this._oldValue = value;
				// The name given to MarkDirty must match the metadata key "OldValue".
				this.MarkDirty("OldValue");
			}
		}
		#endregion //OldValue		

		#region NewValue

		string _newValue;

		/// <summary>
		/// Gets or sets the NewValue.
		/// </summary>
		[ClientName("newValue")]
		public string NewValue
		{
			get
			{
				return this._newValue;
			}
			set
			{
				this._newValue = value;
				this.MarkDirty("NewValue");
			}
		}
		#endregion //NewValue		
	}

	/// <summary>
	/// Metadata for creating the type description for the {OperatorSelectorValueChangedEventArgs} class.
	/// </summary>
	public class OperatorSelectorValueChangedEventArgsDescriptionMetadata
	{
		#region EnsureMetadata

		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			
			// if we haven't created the metadata yet, do so now
			if (null == _metadata)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			// if the context already has this metadata, no need to do anything else
			// otherwise, mark as seen so that it won't be re-added next time
			// and then proceed to registering the metadata
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}
		#endregion //EnsureMetadata

		#region FillMetadata

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			#region //Adding public member: 
			// Declares a string-backed enum-like type whose allowed values come from the matching
			// "@names" entry.
			metadata["OldValue"] = "ExportedType:string:ColumnComparisonConditionOperatorType";
			// Semicolon-separated allowed values; the order and spelling must match the operator
			// type on the client.
			metadata["OldValue@names"] = "Equals;NotEquals;LessThan;LessThanOrEqualTo;GreaterThan;GreaterThanOrEqualTo;Top;Bottom;TopPercentile;BottomPercentile;True;False;Contains;DoesNotContain;StartsWith;DoesNotStartWith;EndsWith;DoesNotEndWith;Today;Tomorrow;Yesterday;NextWeek;ThisWeek;LastWeek;NextMonth;ThisMonth;LastMonth;NextQuarter;ThisQuarter;LastQuarter;NextYear;ThisYear;LastYear;YearToDate;Q1;Q2;Q3;Q4;Month;Year;Empty;NotEmpty;IsNull;IsNotNull;Custom";
			#endregion // //Adding public member

			#region //Adding public member: 
			// Uses the same operator type as OldValue; both name lists should be kept identical.
			metadata["NewValue"] = "ExportedType:string:ColumnComparisonConditionOperatorType";
			// Same list as OldValue@names; editing one without the other makes the two values
			// disagree.
			metadata["NewValue@names"] = "Equals;NotEquals;LessThan;LessThanOrEqualTo;GreaterThan;GreaterThanOrEqualTo;Top;Bottom;TopPercentile;BottomPercentile;True;False;Contains;DoesNotContain;StartsWith;DoesNotStartWith;EndsWith;DoesNotEndWith;Today;Tomorrow;Yesterday;NextWeek;ThisWeek;LastWeek;NextMonth;ThisMonth;LastMonth;NextQuarter;ThisQuarter;LastQuarter;NextYear;ThisYear;LastYear;YearToDate;Q1;Q2;Q3;Q4;Month;Year;Empty;NotEmpty;IsNull;IsNotNull;Custom";
			#endregion // //Adding public member

		}
		#endregion // FillMetadata

		#region Register

		/// <summary>
		/// Populates the context with all the member metadata for the 
		/// {OperatorSelectorValueChangedEventArgs} class.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("OperatorSelectorValueChangedEventArgs", () => new OperatorSelectorValueChangedEventArgsDescription());
			context.Register("OperatorSelectorValueChangedEventArgs", _metadata);
		}
		#endregion // Register
	}
}
