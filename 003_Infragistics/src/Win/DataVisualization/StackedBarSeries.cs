using Infragistics.Win.DataVisualization;
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A series displayed in a Data Chart that shows stacked data in a bar series.
    /// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0001:Widget23.1:TypeConverter:MigrationHelper",
		Justification = "Exporter added code to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0005:Widget23.1:Constructor:MigrationHelper",
		Justification = "Exporter added code (constructor generation) to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0007:Widget23.1:CodeAnalysis:MigrationHelper",
		Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
	public class StackedBarSeries : VerticalStackedSeriesBase
    {
		#region Constructor

		/// <summary>
		/// Creates an instance of a StackedBarSeries.
		/// </summary>
		public StackedBarSeries()
			: this(new Infragistics.Controls.Charts.StackedBarSeries())
		{
		}

		/// <summary>
		/// Creates an instance of a StackedBarSeries.
		/// </summary>
		/// <param name="impl">The object that implements the runtime functionality.</param>
		internal StackedBarSeries(Infragistics.Controls.Charts.StackedBarSeries impl)
			: base(impl)
		{
		}

		#endregion // Constructor

		#region Base Class Overrides

		#region Implementation

        internal new Infragistics.Controls.Charts.StackedBarSeries Implementation
        {
            get
            {
                // The cast holds because both constructors hand a StackedBarSeries engine object
                // to the base; any other object would make this throw InvalidCastException.
                return (Infragistics.Controls.Charts.StackedBarSeries)this._implementation;
            }
        }
		#endregion // Implementation

		#region Reset

		/// <summary>
		/// Resets all appearance related properties to their default values.
		/// </summary>
		public override void Reset()
		{
			// The corner radii are reset before the base call so that all appearance settings,
			// including those of the base, end at their defaults.
			this.ResetRadiusX();
			this.ResetRadiusY();
			base.Reset();
		}

		#endregion // Reset
		#endregion // Base Class Overrides
#region Properties
#region RadiusX
		/// <summary>
		///  Gets or sets the x-radius of a corner.
		/// </summary>
		/// <remarks>
		///  <p class="body">Explicitly setting this property along with the <b>RadiusY</b> will smooth the resulting shape by filleting the corners. The <b>RadiusX</b> and <b>RadiusY</b> property specifies the dimensions of an ellipse that defines a characteristic roundness to apply to the corners.</p>
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_StackedBarSeries_P_RadiusX")]

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0003:Widget23.1:Property:MigrationHelper",
			Justification = "Exporter added code to maintain api compatibility.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0004:Widget23.1:RoutedEvents:MigrationHelper",
			Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
		public double RadiusX
		{
            get
            {
                // The value lives only in the engine object; this wrapper keeps no copy, so the
                // getter always reflects what the engine holds.
                return this.Implementation.RadiusX;
            }
            set
            {
                // No range check is made here; the value is passed to the engine as given.
                this.Implementation.RadiusX = value;
            }
        }

		/// <summary>
		/// Returns a boolean indicating if the property should be serialized.
		/// </summary>
        protected bool ShouldSerializeRadiusX()
		{
			// Zero is the default that ResetRadiusX restores, so only a non-zero radius is written
			// by the designer. Equals also treats NaN as equal to NaN, so a NaN radius counts as
			// set.
			return !(this.RadiusX.Equals(0d));
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetRadiusX()
		{
			// Must stay in step with the default tested in ShouldSerializeRadiusX; if the two
			// differ, the designer would write a value that a reset produces.
			this.RadiusX = 0d;
		}
#endregion // RadiusX
#region RadiusY
		/// <summary>
		///  Gets or sets the y-radius of a corner.
		/// </summary>
		/// <remarks>
		///  <p class="body">Explicitly setting this property along with the <b>RadiusX</b> will smooth the resulting shape by filleting the corners. The <b>RadiusY</b> property specifies the y-radius of an ellipse that defines a characteristic roundness to apply to the corners.</p>
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_StackedBarSeries_P_RadiusY")]

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0003:Widget23.1:Property:MigrationHelper",
			Justification = "Exporter added code to maintain api compatibility.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0004:Widget23.1:RoutedEvents:MigrationHelper",
			Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
		public double RadiusY
		{
            get
            {
                // Read straight from the engine; no value is cached in the wrapper.
                return this.Implementation.RadiusY;
            }
            set
            {
                this.Implementation.RadiusY = value;
            }
        }

		/// <summary>
		/// Returns a boolean indicating if the property should be serialized.
		/// </summary>
        protected bool ShouldSerializeRadiusY()
		{
			// Zero is the default that ResetRadiusY restores; only a non-zero radius is
			// serialized.
			return !(this.RadiusY.Equals(0d));
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetRadiusY()
		{
			// Keep in step with ShouldSerializeRadiusY, which treats 0 as the default.
			this.RadiusY = 0d;
		}
#endregion // RadiusY
#endregion // Properties

    }
}
