using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Win.DataVisualization
{
#pragma warning disable 1591

	/// <summary>
	/// A category x axis that is used to group category source values in ordered categories of time.
	/// </summary>
	[TSWidgetIncludeDepends("Infragistics.FastItemDateTimeColumn")]
	public class OrdinalTimeXAxis : CategoryXAxis
	{
		/// <summary>
		/// Holds the public subscribers only. The handler on the wrapped axis is attached once
		/// while this list is non-empty, and detached once when it becomes empty.
		/// </summary>
		private System.EventHandler<EventArgs> _visibleRangeChanged;

		#region Constructor
		/// <summary>
		/// Initializes a new instance of a <see cref="OrdinalTimeXAxis"/> class
		/// </summary>
		public OrdinalTimeXAxis()
			: this(new Infragistics.Controls.Charts.OrdinalTimeXAxis())
		{
		}

		/// <summary>
		/// Wraps the given time axis, which stores every setting below.
		/// </summary>
		internal OrdinalTimeXAxis(Infragistics.Controls.Charts.OrdinalTimeXAxis impl)
			: base(impl)
		{

		}
		#endregion // Constructor

		#region Properties

		#region DateTimeMemberPath

		/// <summary>
		/// Gets/Sets the DateTimeMemberPath for the axis.
		/// </summary>
		[LocalizedDescription("LD_OrdinalTimeXAxis_P_DateTimeMemberPath")]
		public String DateTimeMemberPath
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
		/// Indicates if the value of the associated property is other than its default.
		/// </summary>
		protected bool ShouldSerializeDateTimeMemberPath()
		{
			// Null is the default, so an empty path still counts as set.
			return this.DateTimeMemberPath != /*InternalDefault*/null;
		}

		/// <summary>
		/// Resets the associated property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetDateTimeMemberPath()
		{
			this.DateTimeMemberPath = /*InternalDefault*/null;
		}

		#endregion //DateTimeMemberPath

		internal Infragistics.Controls.Charts.OrdinalTimeXAxis Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.OrdinalTimeXAxis)this._implementation;
			}
		}

		#region LabelFormats
		/// <summary>
		/// Gets/Sets the formats to be used to format date time labels.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_OrdinalTimeXAxis_P_LabelFormats")]
		public Infragistics.Collections.ObservableCollectionWrapper<TimeAxisLabelFormat> LabelFormats
		{
			get
			{
				// Builds the public collection around the wrapped axis's own list rather than a
				// stored field. The cast to IList assumes that list supports it.
				return Infragistics.Portable.Runtime.ConversionUtilities<Infragistics.Controls.Charts.TimeAxisLabelFormat, TimeAxisLabelFormat>.GetPublicCollection((IList<Infragistics.Controls.Charts.TimeAxisLabelFormat>)this.Implementation.LabelFormats);
			}
		}
		#endregion //LabelFormats

		#region LabellingMode
		/// <summary>
		/// Gets/Sets the LabellingMode for the axis.
		/// </summary>
		[LocalizedDescription("LD_OrdinalTimeXAxis_P_LabellingMode")]
		public TimeAxisLabellingMode LabellingMode
		{
			get
			{
				return (TimeAxisLabellingMode)this.Implementation.LabellingMode;
			}
			set
			{
				this.Implementation.LabellingMode = (Infragistics.Controls.Charts.TimeAxisLabellingMode)value;
			}
		}

		/// <summary>
		/// Indicates if the value of the associated property is other than its default.
		/// </summary>
		protected bool ShouldSerializeLabellingMode()
		{
			return this.LabellingMode != /*InternalDefault*/TimeAxisLabellingMode.Auto;
		}

		/// <summary>
		/// Resets the associated property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetLabellingMode()
		{
			this.LabellingMode = /*InternalDefault*/TimeAxisLabellingMode.Auto;
		}

		#endregion //LabellingMode

		#region MaximumValue
		/// <summary>
		/// Gets/Sets a user supplied Maximum value representing the largest possible scale value.
		/// </summary>
		[LocalizedDescription("LD_OrdinalTimeXAxis_P_MaximumValue")]
		public DateTime MaximumValue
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
		/// Indicates if the value of the associated property is other than its default.
		/// </summary>
		protected bool ShouldSerializeMaximumValue()
		{
			// DateTime.MaxValue means no user maximum, and it is also the value Reset writes.
			return this.MaximumValue != /*InternalDefault*/DateTime.MaxValue;
		}

		/// <summary>
		/// Resets the associated property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetMaximumValue()
		{
			this.MaximumValue = DateTime.MaxValue;
		}

		#endregion //MaximumValue

		#region MinimumValue
		/// <summary>
		/// Gets/Sets a user supplied Minimum value representing the smallest possible scale value.
		/// </summary>
		[LocalizedDescription("LD_OrdinalTimeXAxis_P_MinimumValue")]
		public DateTime MinimumValue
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
		/// Indicates if the value of the associated property is other than its default.
		/// </summary>
		protected bool ShouldSerializeMinimumValue()
		{
			// DateTime.MinValue means no user minimum, and it is also the value Reset writes.
			return this.MinimumValue != /*InternalDefault*/DateTime.MinValue;
		}

		/// <summary>
		/// Resets the associated property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetMinimumValue()
		{
			this.MinimumValue = DateTime.MinValue;
		}

		#endregion //MinimumValue
		#endregion // Properties

		#region Methods
		
		/// <summary>
		/// Resets all properties of the component to their default values.
		/// </summary>
		public override void Reset()
		{
			// The time-axis settings are cleared before the category-axis settings in the base.
			this.ResetDateTimeMemberPath();
			this.ResetLabellingMode();
			this.ResetMaximumValue();
			this.ResetMinimumValue();

			base.Reset();
		}
		#endregion //Methods

		#region Events

		private void OnVisibleRangeChanged( object sender, EventArgs e )
		{
			// Forwards the wrapped axis's event so subscribers see this wrapper as the sender.
			this.OnVisibleRangeChanged( e );
		}

		/// <summary>
		/// This method is called after the <see cref="VisibleRangeChanged"/> event is raised.
		/// </summary>
		/// <param name="e">EventArgs for this notification.</param>
		protected virtual void OnVisibleRangeChanged( EventArgs e )
		{
			// Copied to a local first, so a subscriber removed during the null check cannot leave
			// a null delegate to invoke.
			var eh = this._visibleRangeChanged;
			if ( eh != null )
				eh( this, e );
		}

		/// <summary>
		/// Event is raised when <see cref="OrdinalTimeXAxis.MaximumValue"/> or <see cref="OrdinalTimeXAxis.MinimumValue"/> changes.
		/// </summary>
		public event EventHandler<EventArgs> VisibleRangeChanged
		{
			add
			{
				// Snapshot taken before adding, so the code can tell whether this is the first
				// subscriber.
				var eh = this._visibleRangeChanged;

				this._visibleRangeChanged += value;

				// Hooks the wrapped axis only on the change from no subscribers to some, so the
				// forwarder is attached exactly once. Adding a null handler leaves the list empty
				// and attaches nothing.
				if ( this._visibleRangeChanged != null && eh == null)
				{
					this.Implementation.VisibleRangeChanged += new EventHandler<EventArgs>(this.OnVisibleRangeChanged);
				}
			}
			remove
			{
				var eh = this._visibleRangeChanged;

				this._visibleRangeChanged -= value;

				// Unhooks only on the change from some subscribers to none. The removal works
				// because delegates to the same method on the same instance compare equal.
				if ( this._visibleRangeChanged == null && eh != null )
				{
					this.Implementation.VisibleRangeChanged -= new EventHandler<EventArgs>(this.OnVisibleRangeChanged);
				}	
			}
		}

		#endregion //Events
	}
}
