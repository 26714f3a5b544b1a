using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Class used to scale the BubbleSeries sizes.
	/// </summary>
	public class SizeScale : Infragistics.Portable.Runtime.IWidgetExternalObject
	{
		
		/// <summary>
		/// Engine object that holds all of the scale's state; this class only forwards to it.
		/// </summary>
		internal readonly Infragistics.Controls.Charts.SizeScale _implementation;
		/// <summary>
		/// Public subscriber list; nothing shown here raises it except OnPropertyChanged.
		/// </summary>
		private PropertyChangedEventHandler _propertyChanged;
		private PropertyUpdatedEventHandler _propertyUpdated;

		/// <summary>
		/// Constructor.
		/// </summary>
		public SizeScale()
			: this(new Infragistics.Controls.Charts.SizeScale())
		{
		}

		internal SizeScale(Infragistics.Controls.Charts.SizeScale impl)
		{
			this._implementation = impl;
			// A back-reference is set so engine code can find this wrapper when converting engine
			// objects to public ones.
			this._implementation.ExternalObject = this;
		}


		#region GlobalMaximum

		/// <summary>
		/// Gets/sets a global value that is used to determine the maximum marker size.
		/// </summary>
		[LocalizedDescription("LD_SizeScale_P_GlobalMaximum")]
		public double GlobalMaximum
		{
			get
			{
				return Implementation.GlobalMaximum;
			}
			set
			{
					this.Implementation.GlobalMaximum = value;
			}
		}

		/// <summary>
		/// Returns a boolean indicating whether to serialize the GlobalMaximum.
		/// </summary>
		/// <returns>True if the property has been set; otherwise false.</returns>
		protected bool ShouldSerializeGlobalMaximum()
		{
			// The default is 0, so only a nonzero or NaN value is written.
			return !this.GlobalMaximum.Equals(0d);
		}

		/// <summary>
		/// Resets the GlobalMaximum by setting it to 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetGlobalMaximum()
		{
			this.GlobalMaximum = 0d;
		}

		#endregion//GlobalMaximum

		#region GlobalMinimum

		/// <summary>
		/// Gets/sets a global value that is used to determine the minimum marker size.
		/// </summary>
		[LocalizedDescription("LD_SizeScale_P_GlobalMinimum")]
		public double GlobalMinimum
		{
			get
			{
				return Implementation.GlobalMinimum;
			}
			set
			{
					this.Implementation.GlobalMinimum = value;
			}
		}

		/// <summary>
		/// Returns a boolean indicating whether to serialize the GlobalMinimum.
		/// </summary>
		/// <returns>True if the property has been set; otherwise false.</returns>
		protected bool ShouldSerializeGlobalMinimum()
		{
			// The default is 0, the same rule as for GlobalMaximum.
			return !this.GlobalMinimum.Equals(0d);
		}

		/// <summary>
		/// Resets the GlobalMinimum by setting it to 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetGlobalMinimum()
		{
			this.GlobalMinimum = 0d;
		}

		#endregion//GlobalMinimum

	    internal Infragistics.Controls.Charts.SizeScale Implementation
	    {
			get { return _implementation; }
	    }

		#region IsLogarithmic

		/// <summary>
		/// Gets or sets a flag indicating whether the computations used to resolve the valid size of the marker should be logarithmic or not.
		/// </summary>
		[LocalizedCategory("LC_Misc")]
		[LocalizedDescription("LD_SizeScale_P_IsLogarithmic")]
		public bool IsLogarithmic
		{
			get
			{
				return this.Implementation.IsLogarithmic;
			}
			set
			{
					this.Implementation.IsLogarithmic = value;
			}
		}

		/// <summary>
		/// Returns a boolean indicating whether to serialize the IsLogarithmic.
		/// </summary>
		/// <returns>True if the property has been set; otherwise false.</returns>
		protected bool ShouldSerializeIsLogarithmic()
		{
			return this.IsLogarithmic;
		}

		/// <summary>
		/// Resets the IsLogarithmic by setting it to false.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsLogarithmic()
		{
			this.IsLogarithmic = false;
		}

		#endregion//IsLogarithmic

		#region Infragistics.Portable.Runtime.IWidgetExternalObject Members

		/// <summary>
		/// Exposes the engine object so shared conversion helpers can map this wrapper back to the
		/// engine.
		/// </summary>
		object Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
		{
			get
			{
				return this.Implementation;
			}
		}

		#endregion

		#region LogarithmBase

		/// <summary>
		/// Gets or sets the base value used for computing the logarithm.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_SizeScale_P_LogarithmBase")]
		public int LogarithmBase
		{
			get
			{
				return this.Implementation.LogarithmBase;
			}
			set
			{
					this.Implementation.LogarithmBase = value;
			}
		}
		/// <summary>
		/// Returns a boolean indicating whether to serialize the LogarithmBase.
		/// </summary>
		/// <returns>True if the property has been set; otherwise false.</returns>
		protected bool ShouldSerializeLogarithmBase()
		{
			// Only a base other than 10 is serialized; this must match ResetLogarithmBase.
			return this.LogarithmBase != 10;
		}

		/// <summary>
		/// Resets the LogarithmBase by setting it to 10.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLogarithmBase()
		{
			this.LogarithmBase = 10;
		}

		#endregion//LogarithmBase

		#region MaximumValue


		/// <summary>
		/// Gets or sets a value that overrides the automatically calculated maximum size value.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_SizeScale_P_MaximumValue")]
		public double MaximumValue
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
		/// Returns a boolean indicating whether to serialize the MaximumValue.
		/// </summary>
		/// <returns>True if the property has been set; otherwise false.</returns>
		protected bool ShouldSerializeMaximumValue()
		{
			// double.Equals treats NaN as equal to NaN, unlike ==, so the NaN default (automatic
			// maximum) is correctly not serialized.
			return !this.MaximumValue.Equals(double.NaN);
		}

		/// <summary>
		/// Resets the MaximumValue by setting it to double.NaN.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMaximumValue()
		{
			this.MaximumValue = double.NaN;
		}

		#endregion//MaximumValue

		#region MinimumValue


		/// <summary>
		/// Gets or sets a value that overrides the automatically calculated minimum size value.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_SizeScale_P_MinimumValue")]
		public double MinimumValue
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
		/// Returns a boolean indicating whether to serialize the MinimumValue.
		/// </summary>
		/// <returns>True if the property has been set; otherwise false.</returns>
		protected bool ShouldSerializeMinimumValue()
		{
			// Equals is used rather than == so the NaN default compares equal and is skipped.
			return !this.MinimumValue.Equals(double.NaN);
		}

		/// <summary>
		/// Resets the MinimumValue by setting it to double.NaN.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMinimumValue()
		{
			this.MinimumValue = double.NaN;
		}

		#endregion // MinimumValue

		/// <summary>
		/// Returns the actual maximum that is used for calculating size.
		/// If automatically calculated, then this is the same as the automatically
		/// calculated maximum.
		/// </summary>
		/// <returns>Current actual maximum.</returns>
		public double GetCurrentGlobalMaximum()
		{
			// This is the value the engine actually uses, which may be computed rather than the
			// value that was set.
			return this.Implementation.GetCurrentGlobalMaximum();
		}

		/// <summary>
		/// Returns the actual minimum that is used for calculating size.
		/// If automatically calculated, then this is the same as the automatically
		/// calculated minimum.
		/// </summary>
		/// <returns>Current actual minimum.</returns>
		public double GetCurrentGlobalMinimum()
		{
			return this.Implementation.GetCurrentGlobalMinimum();
		}

		/// <summary>
		/// Resets all properties to defaults.
		/// </summary>		
		public virtual void Reset()
		{
			// All six properties go back to their defaults, the two overrides to NaN.
			this.ResetGlobalMaximum();
			this.ResetGlobalMinimum();
			this.ResetIsLogarithmic();
			this.ResetLogarithmBase();
			this.ResetMaximumValue();
			this.ResetMinimumValue();
		}



		#region PropertyChanged Event

		/// <summary>
		/// Called when PropertyChanged event is raised.
		/// In derived classes, override this method instead of defining
		/// handlers for the PropertyChanged event.
		/// </summary>
		/// <param name="propertyName"></param>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Call the event handler
			PropertyChangedEventHandler h = this._propertyChanged;
			// The delegate is copied locally so a handler removed during the check cannot cause a
			// null call.
			if (null != h) h(this, new PropertyChangedEventArgs(propertyName));
		}



		/// <summary>
		/// Event raised when a property is changed.
		/// </summary>
		[LocalizedDescription("LD_SizeScale_E_PropertyChanged")]
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				this._propertyChanged += value;
			}
			remove
			{
				this._propertyChanged -= value;
			}
		}

		#endregion // PropertyChanged Event

		#region PropertyUpdated Event

		/// <summary>
		/// Converts the engine's event arguments to the public wrapper before they are raised.
		/// </summary>
		private void OnPropertyUpdated( object sender, Infragistics.Controls.Charts.PropertyUpdatedEventArgs args ) 
		{
			// translate all internal classes to the ones that are exposed
			// to the user...
			this.OnPropertyUpdated( (Infragistics.Win.DataVisualization.PropertyUpdatedEventArgs)WidgetUtilities.ToExternalObject( args ) );
		}

		/// <summary>
		/// Raises the PropertyUpdated event.
		/// </summary>
		/// <param name="e">The parameters for the event being raised.</param>
		protected virtual void OnPropertyUpdated( PropertyUpdatedEventArgs e ) 
		{
			// Call the event handler
			PropertyUpdatedEventHandler h = this._propertyUpdated;
			if (null != h)
				h(this, e);
		}

		/// <summary>
		/// Event raised when a Marker style is changed.
		/// </summary>
		[LocalizedDescription("LD_SizeScale_E_PropertyUpdated")]
		public event PropertyUpdatedEventHandler PropertyUpdated
		{
			add
			{
				PropertyUpdatedEventHandler oldHandler = this._propertyUpdated;
				this._propertyUpdated += value;
				// The engine event is hooked only when the first subscriber arrives.
				if (	null != this._propertyUpdated &&
						null == oldHandler)
				{
					this.Implementation.PropertyUpdated += new Infragistics.Controls.Charts.PropertyUpdatedEventHandler(this.OnPropertyUpdated);
				}
			}
			remove
			{
				PropertyUpdatedEventHandler oldHandler = this._propertyUpdated;
				this._propertyUpdated -= value;
				// The engine event is unhooked only when the last subscriber is removed.
				if (	null == this._propertyUpdated &&
						null != oldHandler)
				{
					this.Implementation.PropertyUpdated -= new Infragistics.Controls.Charts.PropertyUpdatedEventHandler(this.OnPropertyUpdated);
				}
			}
		}
		#endregion //PropertyUpdated Event

	}
}
