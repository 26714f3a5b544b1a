using System.ComponentModel;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Base class for all spline/curved series.
	/// </summary>
	public abstract class SplineSeriesBase : HorizontalAnchoredCategorySeries
	{

		/// <summary>
		/// Abstract base, reached only through the constructors of derived spline series.
		/// </summary>
		internal SplineSeriesBase(Infragistics.Controls.Charts.SplineSeriesBase impl)
			: base(impl)
		{
		}

		internal new Infragistics.Controls.Charts.SplineSeriesBase Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.SplineSeriesBase)this._implementation;
			}
		}

		#region Properties

		#region Public Properties

		#region IsSplineShapePartOfRange

		/// <summary>
		/// Gets or sets a value indicating whether the shape of the spline should be incorporated into the min and max of the data range.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_SplineSeriesBase_P_IsSplineShapePartOfRange")]
		public bool IsSplineShapePartOfRange
		{
			get
			{
				return this.Implementation.IsSplineShapePartOfRange;
			}
			set
			{
					this.Implementation.IsSplineShapePartOfRange = value;
			}
		}

		/// <summary>
		/// Returns a boolean indicating whether to serialize the IsSplineShapePartOfRange.
		/// </summary>
		/// <returns>True if the property has been set; otherwise false.</returns>
		protected bool ShouldSerializeIsSplineShapePartOfRange()
		{
			// The default is false, so only true is serialized.
			return this.IsSplineShapePartOfRange;
		}

		/// <summary>
		/// Resets the IsSplineShapePartOfRange by setting it to false.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsSplineShapePartOfRange()
		{
			this.IsSplineShapePartOfRange = false;
		}

		#endregion //IsSplineShapePartOfRange

		#region SplineType

		/// <summary>
		/// Gets or sets the spline algorithm that will be applied.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_SplineSeriesBase_P_SplineType")]
		public SplineType SplineType
		{
			get
			{
				return (SplineType)this.Implementation.SplineType;
			}
			set
			{
					this.Implementation.SplineType = (Infragistics.Controls.Charts.SplineType)value;
			}
		}

		/// <summary>
		/// Returns a boolean indicating whether to serialize the SplineType.
		/// </summary>
		/// <returns>True if the property has been set; otherwise false.</returns>
		protected bool ShouldSerializeSplineType()
		{
			// Natural is the reset default, so only another spline type is written.
			return this.SplineType != SplineType.Natural;
		}

		/// <summary>
		/// Resets the SplineType by setting it to <see cref="Win.DataVisualization.SplineType.Natural"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSplineType()
		{
			this.SplineType = SplineType.Natural;
		}

		#endregion//SplineType


		#endregion //Public Properties

		#endregion //Properties

		/// <summary>
		/// Resets all properties to defaults.
		/// </summary>
		public override void Reset()
		{
			// The spline properties are reset first, then the base class resets the properties it
			// owns.
			this.ResetIsSplineShapePartOfRange();
			this.ResetSplineType();

			
			base.Reset();
		}
	}
}
