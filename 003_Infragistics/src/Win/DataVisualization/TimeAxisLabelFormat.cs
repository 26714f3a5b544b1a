using System;
using System.ComponentModel;



using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a label format for the <see cref="TimeXAxis"/>.
	/// </summary>
	public class TimeAxisLabelFormat : IWidgetExternalObject
	{


		#region Constructor

		/// <summary>
		/// Creates a new instance of the <see cref="TimeAxisLabelFormat"/> class.
		/// </summary>
		public TimeAxisLabelFormat() : this (new Infragistics.Controls.Charts.TimeAxisLabelFormat()) { }



		/// <summary>
		/// The engine object holding the real values; every property below reads and writes it
		/// directly, so this wrapper keeps no state of its own.
		/// </summary>
		internal readonly Infragistics.Controls.Charts.TimeAxisLabelFormat _implementation;
		internal TimeAxisLabelFormat(Infragistics.Controls.Charts.TimeAxisLabelFormat impl) 
		{
			this._implementation = impl;
			// Links the engine object back to this wrapper so conversions from engine to public
			// objects return this instance.
			_implementation.ExternalObject = this;
		}
		#endregion

		#region Properties

		#region Public


		#region Format


		/// <summary>
		/// Backing delegate for PropertyChanged; nothing in this class raises it except
		/// OnPropertyChanged.
		/// </summary>
		private PropertyChangedEventHandler _propertyChanged;


		/// <summary>
		/// Gets/sets the date/time label format for a specified range.
		/// </summary>
		/// <remarks>
		/// <p class="body">This property specifies the date/time label format as represented by a string.</p>
		/// <p class="body">You can use any of the <a href="http://msdn2.microsoft.com/en-us/library/az4se3k1(vS.80).aspx">Standard Date and Time Format Strings</a> or
		/// <a href="http://msdn2.microsoft.com/en-us/library/8kb3ddd4(vs.80).aspx">Custom Date and Time Format Strings</a>.
		/// The default value is a Null String which means that the value is ignored and the other levels are checked.
		/// </p>
		/// </remarks>
		public string Format
		{
			get
			{
				return this.Implementation.Format;
			}
			set
			{
				Implementation.Format = value;
			}
		}
		/// <summary>
		/// Returns a value indicating whether the Format property should be serialized.
		/// </summary>
		/// <returns>
		/// True if the value of the Format property is not the default value, or false otherwise.
		/// </returns>
		protected bool ShouldSerializeFormat()
		{
			// Null is the default, so only a set format, including an empty string, is written out
			// by the designer.
			return this.Format != null;
		}
	
		/// <summary>
		/// Resets the Format property to its default value.
		/// </summary>
		/// <remarks>
		/// This method is useful when using a Windows.Forms PropertyGrid to work with the properties of this class.
		/// </remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetFormat()
		{
			// Setting null rather than an empty string restores the default that
			// ShouldSerializeFormat tests for.
			Format = null;
		}
		#endregion Format





		#endregion Public


		#region Internal

		internal Infragistics.Controls.Charts.TimeAxisLabelFormat Implementation
		{
			get
			{
				return this._implementation;
			}
		}

		object IWidgetExternalObject.InternalObject { get { return Implementation; } }

		#region Range



		/// <summary>
		/// Gets/sets the time span for formatting the string.
		/// </summary>
		/// <remarks>
		/// <p class="body">This property specifies the time span for formatting the string.</p>
		/// </remarks>
		public TimeSpan Range
		{
			get
			{
				return this.Implementation.Range;
			}
			set
			{
				Implementation.Range = value;
			}
		}
		/// <summary>
		/// Returns a value indicating whether the Range property should be serialized.
		/// </summary>
		/// <returns>
		/// True if the value of the Range property is not the default value, or false otherwise.
		/// </returns>
		protected bool ShouldSerializeRange()
		{
			// TimeSpan.Zero is the default Range; any other span, negative ones included, is
			// serialized.
			return this.Range != TimeSpan.Zero;
		}
	
		/// <summary>
		/// Resets the Range property to its default value.
		/// </summary>
		/// <remarks>
		/// This method is useful when using a Windows.Forms PropertyGrid to work with the properties of this class.
		/// </remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetRange()
		{
			// Must match the default tested in ShouldSerializeRange, or a reset value would still
			// be serialized.
			Range = TimeSpan.Zero;
		}
		#endregion Range



		#region RepeatedDayFormat



		/// <summary>
		/// Gets/sets the label format to use when a day has been repeated (e.g 10th).
		/// </summary>
		/// <remarks>
		/// <p class="body">This property specifies the label format as represented by a string.</p>
		/// <p class="body">You can use any of the <a href="http://msdn2.microsoft.com/en-us/library/az4se3k1(vS.80).aspx">Standard Date and Time Format Strings</a> or
		/// <a href="http://msdn2.microsoft.com/en-us/library/8kb3ddd4(vs.80).aspx">Custom Date and Time Format Strings</a>.
		/// The default value is null which means that the value is not set.
		/// </p>
		/// </remarks>
		public string RepeatedDayFormat
		{
			get
			{
				return this.Implementation.RepeatedDayFormat;
			}
			set
			{
				Implementation.RepeatedDayFormat = value;
			}
		}
		/// <summary>
		/// Returns a value indicating whether the RepeatedDayFormat property should be serialized.
		/// </summary>
		/// <returns>
		/// True if the value of the RepeatedDayFormat property is not the default value, or false otherwise.
		/// </returns>
		protected bool ShouldSerializeRepeatedDayFormat()
		{
			// Serialized only when not null, matching the value ResetRepeatedDayFormat restores.
			return this.RepeatedDayFormat != null;
		}
	
		/// <summary>
		/// Resets the RepeatedDayFormat property to its default value.
		/// </summary>
		/// <remarks>
		/// This method is useful when using a Windows.Forms PropertyGrid to work with the properties of this class.
		/// </remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetRepeatedDayFormat()
		{
			RepeatedDayFormat = null;
		}
		#endregion RepeatedDayFormat



		#region RepeatedMonthFormat



		/// <summary>
		/// Gets/sets the label format to use when a month has been repeated.
		/// </summary>
		/// <remarks>
		/// <p class="body">This property specifies the label format as represented by a string.</p>
		/// <p class="body">You can use any of the <a href="http://msdn2.microsoft.com/en-us/library/az4se3k1(vS.80).aspx">Standard Date and Time Format Strings</a> or
		/// <a href="http://msdn2.microsoft.com/en-us/library/8kb3ddd4(vs.80).aspx">Custom Date and Time Format Strings</a>.
		/// The default value is null which means that the value is not set.
		/// </p>
		/// </remarks>
		public string RepeatedMonthFormat
		{
			get
			{
				return this.Implementation.RepeatedMonthFormat;
			}
			set
			{
				Implementation.RepeatedMonthFormat = value;
			}
		}
		/// <summary>
		/// Returns a value indicating whether the RepeatedMonthFormat property should be serialized.
		/// </summary>
		/// <returns>
		/// True if the value of the RepeatedMonthFormat property is not the default value, or false otherwise.
		/// </returns>
		protected bool ShouldSerializeRepeatedMonthFormat()
		{
			// Serialized only when not null, matching the value ResetRepeatedMonthFormat restores.
			return this.RepeatedMonthFormat != null;
		}
	
		/// <summary>
		/// Resets the RepeatedMonthFormat property to its default value.
		/// </summary>
		/// <remarks>
		/// This method is useful when using a Windows.Forms PropertyGrid to work with the properties of this class.
		/// </remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetRepeatedMonthFormat()
		{
			RepeatedMonthFormat = null;
		}
		#endregion RepeatedMonthFormat



		#region RepeatedYearFormat



		/// <summary>
		/// Gets/sets the label format to use when a year has been repeated.
		/// </summary>
		/// <remarks>
		/// <p class="body">This property specifies the label format as represented by a string.</p>
		/// <p class="body">You can use any of the <a href="http://msdn2.microsoft.com/en-us/library/az4se3k1(vS.80).aspx">Standard Date and Time Format Strings</a> or
		/// <a href="http://msdn2.microsoft.com/en-us/library/8kb3ddd4(vs.80).aspx">Custom Date and Time Format Strings</a>.
		/// The default value is null which means that the value is not set.
		/// </p>
		/// </remarks>
		public string RepeatedYearFormat
		{
			get
			{
				return this.Implementation.RepeatedYearFormat;
			}
			set
			{
				Implementation.RepeatedYearFormat = value;
			}
		}
		/// <summary>
		/// Returns a value indicating whether the RepeatedYearFormat property should be serialized.
		/// </summary>
		/// <returns>
		/// True if the value of the RepeatedYearFormat property is not the default value, or false otherwise.
		/// </returns>
		protected bool ShouldSerializeRepeatedYearFormat()
		{
			// Serialized only when not null, matching the value ResetRepeatedYearFormat restores.
			return this.RepeatedYearFormat != null;
		}
	
		/// <summary>
		/// Resets the RepeatedYearFormat property to its default value.
		/// </summary>
		/// <remarks>
		/// This method is useful when using a Windows.Forms PropertyGrid to work with the properties of this class.
		/// </remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetRepeatedYearFormat()
		{
			RepeatedYearFormat = null;
		}
		#endregion RepeatedYearFormat

		#endregion Internal





		#endregion Properties



		#region Methods


		#region Public



		/// <summary>
		/// Resets this object to its default values.
		/// </summary>
		public virtual void Reset()
		{
			// Each reset writes its default through to the engine object, so after Reset no
			// ShouldSerialize method returns true.
			this.ResetFormat();
			this.ResetRange();
			this.ResetRepeatedDayFormat();
			this.ResetRepeatedMonthFormat();
			this.ResetRepeatedYearFormat();
		}


		#endregion Public



		#region Protected


		#region OnPropertyChanged


		/// <summary>
		/// Called when a property has changed.
		/// </summary>
		/// <param name="propertyName">
		/// The name of the property that has changed.
		/// </param>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// With no subscribers the delegate is null and no event args are created.
			if (_propertyChanged != null)
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion OnPropertyChanged



		#endregion Protected


		#region Internal



		/// <summary>
		/// Occurs when a property has changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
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
		#endregion Internal





		#endregion Methods


	}
}
