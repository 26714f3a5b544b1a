/*
 * Carries the details of a clicked chart slice to event handlers. The constructor copies the
 * slice's selection and explode state into fields. The IsSelected and IsExploded setters update
 * those copies and also push the change back to the slice, so a handler can change the slice by
 * setting them. The geometry and brush properties read the slice live each time they are called.
 */
using System;
using System.ComponentModel;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	internal class SliceClickEventArgs : EventArgs, IWidgetInternalObject
	{
		#region Infragistics

		/// <summary>
		/// Wrapper returned through the interface property when assigned; while it stays null, each
		/// read of that property builds a new wrapper.
		/// </summary>
		internal Infragistics.Win.DataVisualization.SliceClickEventArgs ExternalObject = null;

		internal virtual Infragistics.Win.DataVisualization.SliceClickEventArgs CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.SliceClickEventArgs(this);
		}

		object IWidgetInternalObject.ExternalObject
		{
			get { return (object)this.ExternalObject ?? this.CreateExternalObject(); }
			
		}
		#endregion

		#region Members
		private bool _isSelected;

		private bool _isExploded;
		#endregion Members

		#region Constructor
		/// <summary>
		/// Takes the clicked slice and the raw input event; either may be null.
		/// </summary>
		internal SliceClickEventArgs(Slice slice, object originalEvent)
		{
			this.Slice = slice;
			this.OriginalEvent = originalEvent;

			// With no slice, both state flags stay false, but Slice and OriginalEvent are still
			// stored.
			if (slice == null)
			{
				return;
			}

			// These are copies taken now, so later changes made elsewhere to the slice do not show
			// in the getters.
			this._isSelected = slice.IsSelected;
			this._isExploded = slice.IsExploded;
		}
		#endregion Constructor

		#region Properties
		#region Public Properties

		#region IsSelected

		public bool IsSelected
		{
			get
			{
				return this._isSelected;
			}

			set
			{
				// The field is set first, so the getter returns the handler's value whatever the
				// owner then does with the slice.
				this._isSelected = value;
				// Selection goes through the slice's owner rather than being set on the slice
				// itself.
				this.Slice.Owner.SelectSlice(this.Slice, value);
			}
		}
		#endregion
		#region IsExploded

		public bool IsExploded
		{
			get
			{
				return this._isExploded;
			}

			set
			{
				this._isExploded = value;
				this.Slice.IsExploded = value;
			}
		}
		#endregion

		#region IsOthersSlice


		public bool IsOthersSlice
		{
			get { return this.Slice.IsOthersSlice; }
		}
		#endregion

		#region Index


		public int Index
		{
			get { return this.Slice.Index; }
		}
		#endregion

		#region DataContext


		public object DataContext
		{
			get
			{
				// With no slice, the data item is reported as null.
				if (this.Slice != null)
				{
					return this.Slice.DataContext;
				}

				return null;
			}
		}
		#endregion

		#region OriginalEvent

		[DontObfuscate]
		[XamSuppressWidgetMember]
		[WFSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		public object OriginalEvent
		{
			get;
			internal set;
		}

		#endregion
		#endregion Public Properties

		#region Internal Properties
		#region Slice

		[DontObfuscate]
		internal Slice Slice
		{
			get;
			set;
		}
		#endregion
		#endregion Internal Properties

		#region Origin

		[TreatAsPX]
		public Point Origin
		{
			// Picks the shifted origin when the slice is exploded, using the slice's live flag
			// rather than the copied one. After a handler sets IsExploded, the two agree.
			get { return !this.Slice.IsExploded ? this.Slice.Origin : this.Slice.CorrectedExplodedOrigin; }
		}
		#endregion

		#region Radius

		[TreatAsPX]
		public double Radius
		{
			get { return !this.Slice.IsExploded ? this.Slice.Radius : this.Slice.ExplodedRadius; }
		}
		#endregion

		#region Bounds

		[TreatAsPX]
		public Rect Bounds
		{
			get { return !this.Slice.IsExploded ? this.Slice.SliceBounds : this.Slice.CorrectedExplodedBounds; }
		}
		#endregion

		#region StartAngle

		public double StartAngle
		{
			get { return this.Slice.StartAngle; }
		}
		#endregion

		#region EndAngle

		public double EndAngle
		{
			get { return this.Slice.EndAngle; }
		}
		#endregion

		#region Backgorund

		public Brush Fill
		{
			get { return this.Slice.Background; }
		}
		#endregion

		#region BorderBrush

		public Brush Outline
		{
			get { return this.Slice.BorderBrush; }
		}
		#endregion

		#endregion Properties
	}
}
