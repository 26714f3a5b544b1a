/*
 * Supplies the shared metadata and properties for the spline series kinds, which SplineSeries and
 * SplineAreaSeries pull into their own maps through FillMetadata. Register records the map under
 * SplineSeriesBase and registers no constructor, which matches the abstract description class.
 * Each property setter stores its value and then calls MarkDirty with the same name that serves as
 * the metadata key.
 */
using System;

using Infragistics;
using Infragistics.Portable.Runtime;


#region Metadata
namespace Infragistics.Win.Description
{
	public class SplineSeriesBaseDescriptionMetadata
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
		/// <summary>
		/// The base entries are copied first and the three keys below go on top. If the base had
		/// already set one of those keys, the indexer assignment would overwrite it.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["IsSplineShapePartOfRange"] = "Boolean";
			metadata["SplineType"] = "ExportedType:string:SplineType";
			// Pairs the SplineType entry with its names, Natural and Clamped, separated by a
			// semicolon.
			metadata["SplineType@names"] = "Natural;Clamped";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("SplineSeriesBase", _metadata);
		}
		#endregion 
	}
}
#endregion 
#region Description
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates a SplineSeriesBase (TYPE:ig.SplineSeriesBase)
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public abstract class SplineSeriesBaseDescription : HorizontalAnchoredCategorySeriesDescription
	{
		#region Variables 
		
		private bool _isSplineShapePartOfRange;
		private string _splineType;
		#endregion 
		
		#region Properties 
		
		public override string Type
		{
			get
			{
				return "SplineSeriesBase";
			}
		}
		[ClientName("isSplineShapePartOfRange")]
		public bool IsSplineShapePartOfRange
		{
			get
			{
				return _isSplineShapePartOfRange;
			}
			set
			{
				_isSplineShapePartOfRange = value;
				MarkDirty("IsSplineShapePartOfRange");
			}
		}
		[ClientName("splineType")]
		public string SplineType
		{
			get
			{
				return _splineType;
			}
			set
			{
				_splineType = value;
				MarkDirty("SplineType");
			}
		}
		
		#endregion 
	}
}
#endregion 
