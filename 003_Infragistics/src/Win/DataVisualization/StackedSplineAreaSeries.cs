using Infragistics.Win.DataVisualization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A series displayed in a Data Chart that shows stacked data in a spline area series.
    /// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0001:Widget23.1:TypeConverter:MigrationHelper",
		Justification = "Exporter added code to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0005:Widget23.1:Constructor:MigrationHelper",
		Justification = "Exporter added code (constructor generation) to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0007:Widget23.1:CodeAnalysis:MigrationHelper",
		Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
	public class StackedSplineAreaSeries : HorizontalStackedSeriesBase
    {
		#region Constructor

		/// <summary>
		/// Creates an instance of a StackedSplineAreaSeries.
		/// </summary>
		public StackedSplineAreaSeries()
			: this(new Infragistics.Controls.Charts.StackedSplineAreaSeries())
		{
		}

		/// <summary>
		/// Creates an instance of a StackedSplineAreaSeries.
		/// </summary>
		/// <param name="impl">The object that implements the runtime functionality.</param>
		internal StackedSplineAreaSeries(Infragistics.Controls.Charts.StackedSplineAreaSeries impl)
			: base(impl)
		{
		}

		#endregion // Constructor

		#region Base Class Overrides

		#region Implementation

        internal new Infragistics.Controls.Charts.StackedSplineAreaSeries Implementation
        {
            get
            {
                // The cast holds because the constructors pass a StackedSplineAreaSeries engine
                // object or one derived from it.
                return (Infragistics.Controls.Charts.StackedSplineAreaSeries)this._implementation;
            }
        }
		#endregion // Implementation

		#region Reset

		/// <summary>
		/// Resets all appearance related properties to their default values.
		/// </summary>
		public override void Reset()
		{
			// Resets the spline-range flag before the inherited settings, so
			// Stacked100SplineAreaSeries also gets it through its own base call.
			this.ResetIsSplineShapePartOfRange();
			base.Reset();
		}

		#endregion // Reset
		#endregion // Base Class Overrides
#region Properties
#region IsSplineShapePartOfRange
		/// <summary>
		///  Gets or sets whether the spline shape of the series should be part of the range.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_StackedSplineAreaSeries_P_IsSplineShapePartOfRange")]

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0003:Widget23.1:Property:MigrationHelper",
			Justification = "Exporter added code to maintain api compatibility.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0004:Widget23.1:RoutedEvents:MigrationHelper",
			Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
		public bool IsSplineShapePartOfRange
		{
            get
            {
                // Read straight from the engine; the wrapper keeps no copy.
                return this.Implementation.IsSplineShapePartOfRange;
            }
            set
            {
                this.Implementation.IsSplineShapePartOfRange = value;
            }
        }

		/// <summary>
		/// Returns a boolean indicating if the property should be serialized.
		/// </summary>
        protected bool ShouldSerializeIsSplineShapePartOfRange()
		{
			// False is the default that the reset restores, so only true is serialized.
			return this.IsSplineShapePartOfRange;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetIsSplineShapePartOfRange()
		{
			// Must agree with ShouldSerializeIsSplineShapePartOfRange, which treats false as the
			// default.
			this.IsSplineShapePartOfRange = false;
		}
#endregion // IsSplineShapePartOfRange
#endregion // Properties

    }
}
