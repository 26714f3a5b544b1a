using Infragistics.Win.DataVisualization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Linq;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A base class that represents a straight axis displaying numeric data.
    /// </summary>
    /// <remarks>
    ///   <p class="body">Do not use this type directly. Instead, use a type that derives from this class.</p>
    /// </remarks>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0001:Widget23.1:TypeConverter:MigrationHelper",
		Justification = "Exporter added code to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0005:Widget23.1:Constructor:MigrationHelper",
		Justification = "Exporter added code (constructor generation) to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0007:Widget23.1:CodeAnalysis:MigrationHelper",
		Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
	public abstract class StraightNumericAxisBase : NumericAxisBase
    {
		#region Constructor

		/// <summary>
		/// Creates an instance of a StraightNumericAxisBase.
		/// </summary>
		/// <param name="impl">The object that implements the runtime functionality.</param>
		internal StraightNumericAxisBase(Infragistics.Controls.Charts.StraightNumericAxisBase impl)
			: base(impl)
		{
		}

		#endregion // Constructor

		#region Base Class Overrides

		#region Implementation

        internal new Infragistics.Controls.Charts.StraightNumericAxisBase Implementation
        {
            get
            {
                // Concrete subclasses pass an engine axis derived from StraightNumericAxisBase, so
                // the downcast holds.
                return (Infragistics.Controls.Charts.StraightNumericAxisBase)this._implementation;
            }
        }
		#endregion // Implementation

		#region Reset

		/// <summary>
		/// Resets all appearance related properties to their default values.
		/// </summary>
		public override void Reset()
		{
			// ScaleMode is reset before the inherited axis settings, leaving the scale Linear.
			this.ResetScaleMode();
			base.Reset();
		}

		#endregion // Reset
		#endregion // Base Class Overrides
#region Properties
#region ScaleMode
		/// <summary>
		///  Gets or sets a value that represents how the axis' scale series data values.
		/// </summary>
		/// <remarks>
		///  <p class="body">The default is <b>Linear</b>.</p>
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_StraightNumericAxisBase_P_ScaleMode")]

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0001:Widget23.1:TypeConverter:MigrationHelper",
			Justification = "Exporter added code to maintain api compatibility.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0003:Widget23.1:Property:MigrationHelper",
			Justification = "Exporter added code to maintain api compatibility.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0004:Widget23.1:RoutedEvents:MigrationHelper",
			Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
		public NumericScaleMode ScaleMode
		{
            get
            {
                // The cast relies on the wrapper and engine NumericScaleMode enums sharing the
                // same underlying values.
                return (NumericScaleMode)this.Implementation.ScaleMode;
            }
            set
            {
                // A value that is not defined in the engine enum is passed through without any
                // check.
                this.Implementation.ScaleMode = (Infragistics.Controls.Charts.NumericScaleMode)value;
            }
        }

		/// <summary>
		/// Returns a boolean indicating if the property should be serialized.
		/// </summary>
        protected bool ShouldSerializeScaleMode()
		{
			// Linear is the default, matching the remarks and ResetScaleMode, so only other modes
			// are serialized.
			return this.ScaleMode != NumericScaleMode.Linear;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetScaleMode()
		{
			// Must match the Linear tested in ShouldSerializeScaleMode.
			this.ScaleMode = NumericScaleMode.Linear;
		}
#endregion // ScaleMode
#endregion // Properties

    }
}
