using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Components.UI;
using Infragistics.Controls.Charts;


using Infragistics.Win.DataVisualization;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a time interval between labels.
    /// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0001:Widget23.1:TypeConverter:MigrationHelper",
		Justification = "Exporter added code to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0005:Widget23.1:Constructor:MigrationHelper",
		Justification = "Exporter added code (constructor generation) to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0007:Widget23.1:CodeAnalysis:MigrationHelper",
		Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
	public class TimeAxisInterval : global::Infragistics.Portable.Runtime.IWidgetExternalObject
    {
        /// <summary>
        /// Set once; every property reads and writes through this engine interval.
        /// </summary>
        internal readonly Infragistics.Controls.Charts.TimeAxisInterval _implementation;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeAxisInterval"/> class.
        /// </summary>
        public TimeAxisInterval()
            : this(new Infragistics.Controls.Charts.TimeAxisInterval())
        {
        }

        internal TimeAxisInterval(Infragistics.Controls.Charts.TimeAxisInterval impl)
        {
            this._implementation = impl;
            // The back-reference lets the engine map its interval to this wrapper, through the
            // IWidgetExternalObject pairing, instead of creating a new one.
            this._implementation.ExternalObject = this;
        }

        #endregion // Constructor

        #region Properties

        #region Implementation

        internal Infragistics.Controls.Charts.TimeAxisInterval Implementation
        {
            get
            {
                return this._implementation;
            }
        }

        #endregion // Implementation

        #region Interval

        /// <summary>
        /// Gets or sets the value of the interval used to display items on the time axis. The way in which the value is interpreted depends upon the value of the <see cref="IntervalType"/> property.
        /// </summary>
        
        public double Interval
        {
            get
            {
				
				double result = this.Implementation.Interval;
				return result;
            }
            set
            {
                this.Implementation.Interval = value;
            }
        }

		/// <summary>
		/// Returns a boolean indicating if the property should be serialized.
		/// </summary>
        protected bool ShouldSerializeInterval()
		{
			// Zero is the default; only a non-zero interval is serialized.
			return !(this.Interval.Equals(0d));
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetInterval()
		{
			// Must match the 0 tested in ShouldSerializeInterval.
			this.Interval = 0d;
		}

        #endregion // Interval

        #region IntervalType
        /// <summary>
        /// Gets or sets a value that determines how the value of the <see cref="Interval"/> property is interpreted.
        /// </summary>
        
        public TimeAxisIntervalType IntervalType
        {
            get
            {
				
				// The cast relies on the wrapper and engine TimeAxisIntervalType enums sharing the
				// same underlying values.
				TimeAxisIntervalType result = (TimeAxisIntervalType)this.Implementation.IntervalType;
				return result;
            }

            set
            {
                this.Implementation.IntervalType = (Infragistics.Controls.Charts.TimeAxisIntervalType)value;
            }
        }

		/// <summary>
		/// Returns a boolean indicating if the property should be serialized.
		/// </summary>
        protected bool ShouldSerializeIntervalType()
		{
			// Ticks is the default; only other interval types are serialized.
			return this.IntervalType != TimeAxisIntervalType.Ticks;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetIntervalType()
		{
			// Must match the Ticks tested in ShouldSerializeIntervalType.
			this.IntervalType = TimeAxisIntervalType.Ticks;
		}

        #endregion // IntervalType

        #region InternalObject

        object global::Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
        {
            get
            {
                return this.Implementation;
            }
        }

        #endregion // InternalObject

        #region Range

        /// <summary>
        /// Gets or sets the time range where the interval is valid.
        /// </summary>
        
        public System.TimeSpan Range
        {
            get
            {
				
				System.TimeSpan result = this.Implementation.Range;
				return result;
            }

            set
            {
                this.Implementation.Range = value;
            }
        }

		/// <summary>
		/// Returns a boolean indicating if the property should be serialized.
		/// </summary>
        protected bool ShouldSerializeRange()
		{
			// TimeSpan.Zero is the default; only non-zero ranges are serialized.
			return this.Range != System.TimeSpan.Zero;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetRange()
		{
			// Must match the Zero tested in ShouldSerializeRange.
			this.Range = System.TimeSpan.Zero;
		}

        #endregion // Range


        #endregion // Properties

        #region Methods

        #region Reset

        /// <summary>
        /// Resets the properties of this instance of the <see cref="TimeAxisInterval"/> class.
        /// </summary>
        
        public virtual void Reset()
        {
            // Interval, IntervalType and Range are reset together so that the interval value and
            // the way it is read go back to their defaults at the same time.
            this.ResetInterval();
            this.ResetIntervalType();
            this.ResetRange();
        }

        #endregion // Reset

        #endregion // Methods

        #region Events

        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        #region PropertyChanged
        /// <summary>
        /// Provides data for INotifyPropertyChanged implementation.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        #endregion PropertyChanged
        #region OnPropertyChanged

        /// <summary>
        /// Provides data for INotifyPropertyChanged implementation.
        /// </summary>
        /// <param name="propertyName">Name of the property that changed.</param>
        protected virtual void OnPropertyChanged(
            string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler __delegate =
                this._propertyChanged;
            // The local copy keeps a handler removed on another thread from causing a null call.
            if (__delegate != null)
            {
                __delegate(this,
                    new System.ComponentModel.PropertyChangedEventArgs(
                    propertyName));
            }
        }
        #endregion // OnPropertyChanged


        #endregion // Events
    }
}
