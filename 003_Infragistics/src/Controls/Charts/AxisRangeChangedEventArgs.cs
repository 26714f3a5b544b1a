using System;

using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// EventArgs for when an <see cref="Axis"/> <see cref="Axis.MinimumValue"/> or <see cref="Axis.MaximumValue"/> property changes.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[XamWidget]
	[WFWidget]
	[UwpWidget]
	[TSWidget]
	internal class AxisRangeChangedEventArgs : EventArgs, IWidgetInternalObject
	{
		internal Win.DataVisualization.AxisRangeChangedEventArgs ExternalObject;
		internal virtual Win.DataVisualization.AxisRangeChangedEventArgs CreateExternalObject()
		{
			return new Win.DataVisualization.AxisRangeChangedEventArgs(this);
		}



		object IWidgetInternalObject.ExternalObject
		{
			get
			{
				// Nothing here stores the created wrapper, so while the field is unset each read
				// builds a new one.
				return this.ExternalObject ?? this.CreateExternalObject();
			}
		}

#region ctor

        /// <summary>
        /// Initializes a new instance of the AxisRangeChangedEventArgs class.
        /// </summary>
        public AxisRangeChangedEventArgs(double oldMinimumValue, double minimumValue, double oldMaximumValue, double maximumValue)
		{
			// Arguments are interleaved as old minimum, new minimum, old maximum, new maximum, and
			// swapping two still compiles because all four are double. The setters are private, so
			// values are fixed here. The parameterless constructor leaves all four at 0.
			this.OldMinimumValue = oldMinimumValue;
			this.MinimumValue = minimumValue;
			this.OldMaximumValue = oldMaximumValue;
			this.MaximumValue = maximumValue;
		}

        /// <summary>
        /// Initializes a new instance of the AxisRangeChangedEventArgs class.
        /// </summary>
        public AxisRangeChangedEventArgs()
		{
		}
		#endregion //ctor

		#region Properties
        /// <summary>
        /// Previous minimum value
        /// </summary>
        public double OldMinimumValue { get; private set; }

		/// <summary>
        /// Current minimum value
		/// </summary>
        public double MinimumValue { get; private set; }

		/// <summary>
		/// Previous maximum value
		/// </summary>
        public double OldMaximumValue { get; private set; }

		/// <summary>
        /// Current maximum value
		/// </summary>
        public double MaximumValue { get; private set; }

		#endregion //Properties
	}
}
