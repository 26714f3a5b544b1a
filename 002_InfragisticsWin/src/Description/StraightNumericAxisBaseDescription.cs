/*
 * Adds a string ScaleMode to the NumericAxisBase metadata and description for straight numeric
 * axes. Register records the filled map under StraightNumericAxisBase without a factory. The
 * description class is abstract, so only its subclasses can be instantiated.
 */
using System;

using Infragistics;
using Infragistics.Portable.Runtime;


#region Metadata
namespace Infragistics.Win.Description
{
	public class StraightNumericAxisBaseDescriptionMetadata
	{
		#region Fields 
		
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		#endregion 
		
		#region Methods 
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			NumericAxisBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["ScaleMode"] = "ExportedType:string:NumericScaleMode";
			// The @names entry sits beside the ScaleMode entry and lists Linear and Logarithmic,
			// separated by a semicolon. The ScaleMode entry's value names the exported
			// NumericScaleMode type.
			metadata["ScaleMode@names"] = "Linear;Logarithmic";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("StraightNumericAxisBase", _metadata);
		}
		#endregion 
	}
}
#endregion 
#region Description
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates a StraightNumericAxisBase (TYPE:ig.StraightNumericAxisBase)
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public abstract class StraightNumericAxisBaseDescription : NumericAxisBaseDescription
	{
		#region Variables 
		
		/// <summary>
		/// Null until ScaleMode is set. The setter stores any string without checking it against
		/// the names in the metadata.
		/// </summary>
		private string _scaleMode;
		#endregion 
		
		#region Properties 
		
		public override string Type
		{
			get
			{
				return "StraightNumericAxisBase";
			}
		}
		[ClientName("scaleMode")]
		public string ScaleMode
		{
			get
			{
				return _scaleMode;
			}
			set
			{
				_scaleMode = value;
				MarkDirty("ScaleMode");
			}
		}
		
		#endregion 
	}
}
#endregion 
