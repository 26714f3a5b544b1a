using Infragistics.Win.DataVisualization;
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A series displayed in a Data Chart that shows stacked data in a column series.
    /// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0001:Widget23.1:TypeConverter:MigrationHelper",
		Justification = "Exporter added code to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0005:Widget23.1:Constructor:MigrationHelper",
		Justification = "Exporter added code (constructor generation) to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0007:Widget23.1:CodeAnalysis:MigrationHelper",
		Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
	public class StackedColumnSeries : HorizontalStackedSeriesBase
    {
		#region Constructor

		/// <summary>
		/// Creates an instance of a StackedColumnSeries.
		/// </summary>
		public StackedColumnSeries()
			: this(new Infragistics.Controls.Charts.StackedColumnSeries())
		{
		}

		/// <summary>
		/// Creates an instance of a StackedColumnSeries.
		/// </summary>
		/// <param name="impl">The object that implements the runtime functionality.</param>
		internal StackedColumnSeries(Infragistics.Controls.Charts.StackedColumnSeries impl)
			: base(impl)
		{
		}

		#endregion // Constructor

		#region Base Class Overrides

		#region Implementation

        internal new Infragistics.Controls.Charts.StackedColumnSeries Implementation
        {
            get
            {
                // The cast holds because both constructors hand a StackedColumnSeries engine
                // object to the base; any other object would make this throw InvalidCastException.
                return (Infragistics.Controls.Charts.StackedColumnSeries)this._implementation;
            }
        }
		#endregion // Implementation

		#region Reset

		/// <summary>
		/// Resets all appearance related properties to their default values.
		/// </summary>
		public override void Reset()
		{
			// The corner radii are reset before the base call so the series-specific and inherited
			// appearance settings all return to their defaults.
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
		[LocalizedDescription("LD_StackedColumnSeries_P_RadiusX")]

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0003:Widget23.1:Property:MigrationHelper",
			Justification = "Exporter added code to maintain api compatibility.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0004:Widget23.1:RoutedEvents:MigrationHelper",
			Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
		public double RadiusX
		{
            get
            {
                // The value lives only in the engine object; the wrapper keeps no copy.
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
			// Zero is the default that ResetRadiusX restores, so only a non-zero radius is
			// serialized. Equals also treats NaN as equal to NaN, so a NaN radius counts as set.
			return !(this.RadiusX.Equals(0d));
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetRadiusX()
		{
			// Must match the default tested in ShouldSerializeRadiusX, or the designer would write
			// out a value that a reset produces.
			this.RadiusX = 0d;
		}
#endregion // RadiusX
#region RadiusY
		/// <summary>
		///  Gets or sets the y-radius of the corners of a column.
		/// </summary>
		/// <remarks>
		///  <p class="body">Explicitly setting this property along with the <b>RadiusX</b> will smooth the resulting shape by filleting the corners. The RadiusY property specifies the y-radius of an ellipse that defines a characteristic roundness to apply to the corners.</p>
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_StackedColumnSeries_P_RadiusY")]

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
