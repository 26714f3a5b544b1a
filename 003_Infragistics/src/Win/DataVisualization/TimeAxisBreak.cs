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
    /// Represents a range of dates and times that are broken in the physical space. 
    /// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0001:Widget23.1:TypeConverter:MigrationHelper",
		Justification = "Exporter added code to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0005:Widget23.1:Constructor:MigrationHelper",
		Justification = "Exporter added code (constructor generation) to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0007:Widget23.1:CodeAnalysis:MigrationHelper",
		Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
	public class TimeAxisBreak : global::Infragistics.Portable.Runtime.IWidgetExternalObject
    {
        /// <summary>
        /// Set once; every property reads and writes through this engine break.
        /// </summary>
        internal readonly Infragistics.Controls.Charts.TimeAxisBreak _implementation;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeAxisBreak"/> class.
        /// </summary>
        public TimeAxisBreak()
            : this(new Infragistics.Controls.Charts.TimeAxisBreak())
        {
        }

        internal TimeAxisBreak(Infragistics.Controls.Charts.TimeAxisBreak impl)
        {
            this._implementation = impl;
            // The back-reference lets the collection adapter turn the engine break back into this
            // same wrapper.
            this._implementation.ExternalObject = this;
        }

        #endregion // Constructor

        #region Properties

        #region End
        /// <summary>
        /// Gets or sets the end time of the range.
        /// </summary>
        public System.DateTime End
        {
            get
            {
				
				System.DateTime result = this.Implementation.End;
				return result;
            }

            set
            {
                this.Implementation.End = value;
            }
        }

		/// <summary>
		/// Returns a boolean indicating if the property should be serialized.
		/// </summary>
        protected bool ShouldSerializeEnd()
		{
			// default(DateTime), which equals DateTime.MinValue, stands for an unset End. Only
			// other values are serialized.
			return this.End != default(System.DateTime);
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetEnd()
        {
            // Must match the default tested in ShouldSerializeEnd.
            this.End = default(System.DateTime);
        }

        #endregion // End

        #region Implementation

        internal Infragistics.Controls.Charts.TimeAxisBreak Implementation
        {
            get
            {
                return this._implementation;
            }
        }

        #endregion // Implementation

        #region Interval

        /// <summary>
        /// Gets or sets time span with which the range is displayed.
        /// </summary>
        public System.TimeSpan Interval
        {
            get
            {
				
				System.TimeSpan result = this.Implementation.Interval;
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
            // TimeSpan.Zero stands for an unset Interval; only other spans are serialized.
            return this.Interval != System.TimeSpan.Zero;
        }

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetInterval()
        {
            // Must match the Zero tested in ShouldSerializeInterval.
            this.Interval = System.TimeSpan.Zero;
        }

        #endregion // Interval

        #region InternalObject

        object global::Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
        {
            get
            {
                return this.Implementation;
            }
        }

        #endregion // InternalObject

        #region Start
        /// <summary>
        /// Gets or sets the start time of the range.
        /// </summary>
        public System.DateTime Start
        {
            get
            {
				
				System.DateTime result = this.Implementation.Start;
				return result;
            }

            set
            {
                this.Implementation.Start = value;
            }
        }

		/// <summary>
		/// Returns a boolean indicating if the property should be serialized.
		/// </summary>
        protected bool ShouldSerializeStart()
		{
			// default(DateTime) stands for an unset Start; only other values are serialized.
			return this.Start != default(System.DateTime);
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ResetStart()
        {
            // Must match the default tested in ShouldSerializeStart.
            this.Start = default(System.DateTime);
        }

        #endregion // Start



        #endregion // Properties

        #region Methods

        #region Reset

        /// <summary>
        /// Resets the properties of this instance of the <see cref="TimeAxisBreak"/> class.
        /// </summary>
        
        public virtual void Reset()
        {
            // End, Interval and Start are independent, so the order of these resets does not
            // matter.
            this.ResetEnd();
            this.ResetInterval();
            this.ResetStart();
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
            // Copying the delegate to a local first means a handler removed on another thread
            // between the test and the call cannot leave a null to invoke.
            System.ComponentModel.PropertyChangedEventHandler __delegate =
                this._propertyChanged;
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
