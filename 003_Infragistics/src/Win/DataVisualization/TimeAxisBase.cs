using Infragistics.Win.DataVisualization;
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Linq;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A base class for the <see cref="TimeXAxis"/> and <see cref="TimeYAxis"/>.
    /// </summary>
    /// <remarks>
    ///   <p class="body">Do not use this type directly. Instead, use a type that derives from this class.</p>
    /// </remarks>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0001:Widget23.1:TypeConverter:MigrationHelper",
		Justification = "Exporter added code to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0005:Widget23.1:Constructor:MigrationHelper",
		Justification = "Exporter added code (constructor generation) to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0006:Widget23.1:CodeGeneration:MigrationHelper",
		Justification = "Exporter added code to maintain api compatibility.")]
	[global::Infragistics.Portable.Runtime.TSWidgetIncludeDepends("Infragistics.FastItemDateTimeColumn")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0007:Widget23.1:CodeAnalysis:MigrationHelper",
		Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
	public abstract class TimeAxisBase : CategoryAxisBase
    {
		#region Constructor

		/// <summary>
		/// Creates an instance of a TimeAxisBase.
		/// </summary>
		/// <param name="impl">The object that implements the runtime functionality.</param>
		internal TimeAxisBase(Infragistics.Controls.Charts.TimeAxisBase impl)
			: base(impl)
		{
		}

		#endregion // Constructor

		#region Base Class Overrides

		#region Implementation

        internal new Infragistics.Controls.Charts.TimeAxisBase Implementation
        {
            get
            {
                // Subclasses pass an engine time axis derived from TimeAxisBase, so the downcast
                // holds.
                return (Infragistics.Controls.Charts.TimeAxisBase)this._implementation;
            }
        }
		#endregion // Implementation

		#region Reset

		/// <summary>
		/// Resets all appearance related properties to their default values.
		/// </summary>
		public override void Reset()
		{
			// All four time-axis settings are reset before the inherited category-axis settings.
			this.ResetDateTimeMemberPath();
			this.ResetIsDataPreSorted();
			this.ResetMaximumValue();
			this.ResetMinimumValue();
			base.Reset();
		}

		#endregion // Reset
		#endregion // Base Class Overrides
#region Properties
		#region ActualMaximumValue
		/// <summary>
		///  Gets the current maximum visible value on the axis.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0003:Widget23.1:Property:MigrationHelper",
			Justification = "Exporter added code to maintain api compatibility.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0004:Widget23.1:RoutedEvents:MigrationHelper",
			Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
		public System.DateTime ActualMaximumValue
		{
            get
            {
                // This is the range the engine has worked out for display, which can differ from
                // MaximumValue; it is hidden from the designer and never serialized.
                return this.Implementation.ActualMaximumValue;
            }
        }
		#endregion //ActualMaximumValue

		#region ActualMinimumValue
		/// <summary>
		///  Gets the current minimum visible value on the axis.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0003:Widget23.1:Property:MigrationHelper",
			Justification = "Exporter added code to maintain api compatibility.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0004:Widget23.1:RoutedEvents:MigrationHelper",
			Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
		public System.DateTime ActualMinimumValue
		{
            get
            {
                // This is the range the engine has worked out for display, which can differ from
                // MinimumValue; it is hidden from the designer and never serialized.
                return this.Implementation.ActualMinimumValue;
            }
        }
		#endregion //ActualMinimumValue

		#region DateTimeMemberPath
		/// <summary>
		///  Gets or sets a path to the collection of objects whose values are plotted against this axis.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_TimeAxisBase_P_DateTimeMemberPath")]

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0003:Widget23.1:Property:MigrationHelper",
			Justification = "Exporter added code to maintain api compatibility.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0004:Widget23.1:RoutedEvents:MigrationHelper",
			Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
		public string DateTimeMemberPath
		{
            get
            {
                return this.Implementation.DateTimeMemberPath;
            }
            set
            {
                this.Implementation.DateTimeMemberPath = value;
            }
        }

		/// <summary>
		/// Returns a boolean indicating if the property should be serialized.
		/// </summary>
        protected bool ShouldSerializeDateTimeMemberPath()
		{
			// Null is the default here; an empty string is not null, so it is still serialized.
			return this.DateTimeMemberPath != null;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetDateTimeMemberPath()
		{
			// Must match the null tested in ShouldSerializeDateTimeMemberPath.
			this.DateTimeMemberPath = null;
		}
#endregion //DateTimeMemberPath

        #region IsDataPreSorted
        /// <summary>
        ///  Gets or sets whether the data being charted is pre-sorted and does not require sorting by the axis.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_TimeAxisBase_P_IsDataPreSorted")]

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0003:Widget23.1:Property:MigrationHelper",
			Justification = "Exporter added code to maintain api compatibility.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0004:Widget23.1:RoutedEvents:MigrationHelper",
			Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
		public bool IsDataPreSorted
        {
            get
            {
                return this.Implementation.IsDataPreSorted;
            }
            set
            {
                this.Implementation.IsDataPreSorted = value;
            }
        }

		/// <summary>
		/// Returns a boolean indicating if the property should be serialized.
		/// </summary>
        protected bool ShouldSerializeIsDataPreSorted()
        {
            // False is the default, so only true is serialized.
            return this.IsDataPreSorted;
        }

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetIsDataPreSorted()
        {
            // Must agree with ShouldSerializeIsDataPreSorted, which treats false as the default.
            this.IsDataPreSorted = false;
        }
        #endregion // IsDataPreSorted

        #region MaximumValue
        /// <summary>
        ///  Gets or sets the maximum date and time value on the axis.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_TimeAxisBase_P_MaximumValue")]

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0003:Widget23.1:Property:MigrationHelper",
			Justification = "Exporter added code to maintain api compatibility.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0004:Widget23.1:RoutedEvents:MigrationHelper",
			Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
		public System.DateTime MaximumValue
		{
            get
            {
                return this.Implementation.MaximumValue;
            }
            set
            {
                this.Implementation.MaximumValue = value;
            }
        }

		/// <summary>
		/// Returns a boolean indicating if the property should be serialized.
		/// </summary>
        protected bool ShouldSerializeMaximumValue()
		{
			// DateTime.MaxValue is the default that ResetMaximumValue restores. Any other maximum
			// is written out by the designer.
			return !(this.MaximumValue.Equals(global::System.DateTime.MaxValue));
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetMaximumValue()
		{
			// Must match the MaxValue tested in ShouldSerializeMaximumValue.
			this.MaximumValue = global::System.DateTime.MaxValue;
		}
#endregion // MaximumValue

        #region MinimumValue
        /// <summary>
        ///  Gets or sets the minimum date and time value on the axis.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_TimeAxisBase_P_MinimumValue")]

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0003:Widget23.1:Property:MigrationHelper",
			Justification = "Exporter added code to maintain api compatibility.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0004:Widget23.1:RoutedEvents:MigrationHelper",
			Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
		public System.DateTime MinimumValue
		{
            get
            {
                return this.Implementation.MinimumValue;
            }
            set
            {
                this.Implementation.MinimumValue = value;
            }
        }

		/// <summary>
		/// Returns a boolean indicating if the property should be serialized.
		/// </summary>
        protected bool ShouldSerializeMinimumValue()
		{
			// DateTime.MinValue is the default that ResetMinimumValue restores; only other values
			// are serialized.
			return !(this.MinimumValue.Equals(global::System.DateTime.MinValue));
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetMinimumValue()
		{
			// Must match the MinValue tested in ShouldSerializeMinimumValue.
			this.MinimumValue = global::System.DateTime.MinValue;
		}
#endregion // MinimumValue
#endregion // Properties

#region Methods
		#region GetIndexClosestToUnscaledValue
		/// <summary>
		/// Computes the index according to a unscaled value.
		/// </summary>
		/// <param name="unscaledValue">The unscaled value for which the index will be computed.</param>
        
        public int GetIndexClosestToUnscaledValue(double unscaledValue)
        {
            // The whole computation is done by the engine; this wrapper adds no range or NaN
            // checks.
            return this.Implementation.GetIndexClosestToUnscaledValue(unscaledValue);
        }
		#endregion // GetIndexClosestToUnscaledValue

		#region NotifyDataChanged
		/// <summary>
		/// Notify the axis to regenerate its label cache (for example, when it is used by an indicator).
		/// </summary>
        
        public void NotifyDataChanged()
        {
            // Per its summary, this makes the axis regenerate its label cache, for example when an
            // indicator uses the axis.
            this.Implementation.NotifyDataChanged();
        }
		#endregion // NotifyDataChanged
#endregion // Methods

    }
}
