using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
// ReSharper disable UnusedMember.Global
// ReSharper disable UnusedAutoPropertyAccessor.Global
// ReSharper disable MemberCanBePrivate.Global
// ReSharper disable UnusedMember.Local
namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Event arguments that contain information about the slice which has been clicked.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class SliceClickEventArgs : System.EventArgs, Infragistics.Portable.Runtime.IWidgetExternalObject
	{
		/// <summary>
		/// Engine arguments that back every property; the setters write through, so changes reach
		/// the engine.
		/// </summary>
		internal readonly Infragistics.Controls.Charts.SliceClickEventArgs _implementation;

		internal SliceClickEventArgs(Infragistics.Controls.Charts.SliceClickEventArgs impl)
		{
			this._implementation = impl;
			// A back-reference is set so the engine arguments can be mapped to this wrapper.
			this._implementation.ExternalObject = this;
		}

		/// <summary>
		/// Gets the bounds of the slice. The bounds' origin is in the very center of the series.
		/// </summary>
		public Rectangle Bounds
		{
			get
			{
				// The engine rectangle is converted to the public rectangle type on every read; no
				// copy is kept.
				return DVAPIConverters.ConvertRect( this.Implementation.Bounds );
			}
		}

		/// <summary>
		/// Gets the data object to which the clicked item belongs.
		/// </summary>
		public object DataContext
		{
			get
			{
				return this.Implementation.DataContext;
			}
		}

		/// <summary>
		/// Gets the end angle of the visible slice, which is stored in the underlying SliceClickEventArgs object.
		/// </summary>
		public double EndAngle
		{
			get
			{
				return this.Implementation.EndAngle;
			}
		}

		/// <summary>
		/// Gets the <see cref="Brush"/> of the slice.
		/// </summary>
		public Brush Fill
		{
			get
			{
				// A new public brush is built from the engine fill on each access.
				return Brush.FromBrush( this.Implementation.Fill );
			}
		}

		/// <summary>
		/// Private and internal properties and methods that should be hidden from the user.
		/// </summary>
		internal Infragistics.Controls.Charts.SliceClickEventArgs Implementation
		{
			get
			{
				return this._implementation;
			}
		}

		/// <summary>
		/// Gets the index of the slice.
		/// </summary>
		public int Index
		{
			get
			{
				return this.Implementation.Index;
			}
		}

		/// <summary>
		/// Gets or sets value that indicates whether the slice is exploded.
		/// </summary>
		public bool IsExploded
		{
			get
			{
				return this.Implementation.IsExploded;
			}
			set
			{
				// Writes through to the engine arguments, so a handler can explode the clicked
				// slice.
				this.Implementation.IsExploded = value;
			}
		}

		/// <summary>
		/// Gets value that indicates whether the slice is the others slice.
		/// </summary>
		public bool IsOthersSlice
		{
			get
			{
				return this.Implementation.IsOthersSlice;
			}
		}

		/// <summary>
		/// Gets or sets value that indicates whether the slice is selected.
		/// </summary>
		public bool IsSelected
		{
			get
			{
				return this.Implementation.IsSelected;
			}
			set
			{
				// Writes through, so a handler can change whether the clicked slice is selected.
				this.Implementation.IsSelected = value;
			}
		}

		object Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
		{
			get
			{
				return this.Implementation;
			}
		}

		/// <summary>
		/// Gets the origin of the series on a client area of the chart.
		/// </summary>
		public Point Origin
		{
			get
			{
				return DVAPIConverters.ConvertPoint( this.Implementation.Origin );
			}
		}

		/// <summary>
		/// Gets the <see cref="Brush"/> of the slice outline.
		/// </summary>
		public Brush Outline
		{
			get
			{
				return Brush.FromBrush( this.Implementation.Outline );
			}
		}

		/// <summary>
		/// Gets the radius of the slice.
		/// </summary>
		public double Radius
		{
			get
			{
				return this.Implementation.Radius;
			}
		}

		/// <summary>
		/// Gets the start angle of the visible slice, which is stored in the underlying SliceClickEventArgs object.
		/// </summary>
		public double StartAngle
		{
			get
			{
				return this.Implementation.StartAngle;
			}
		}
	}

	/// <summary>
	/// Event arguments that contain information about a slice.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class SliceEventArgs : System.EventArgs, Infragistics.Portable.Runtime.IWidgetExternalObject
	{
		/// <summary>
		/// Engine arguments for non-click slice events; the members match those of
		/// SliceClickEventArgs.
		/// </summary>
		internal readonly Infragistics.Controls.Charts.SliceEventArgs _implementation;

		internal SliceEventArgs(Infragistics.Controls.Charts.SliceEventArgs impl)
		{
			this._implementation = impl;
			// Links the engine arguments back to this wrapper for conversion.
			this._implementation.ExternalObject = this;
		}

		/// <summary>
		/// Gets the bounds of the slice. The bounds' origin is in the very center of the series.
		/// </summary>
		public Rectangle Bounds
		{
			get
			{
				return DVAPIConverters.ConvertRect( this.Implementation.Bounds );
			}
		}

		/// <summary>
		/// Gets the data object to which the item belongs.
		/// </summary>
		public object DataContext
		{
			get
			{
				return this.Implementation.DataContext;
			}
		}

		/// <summary>
		/// Gets the end angle of the visible slice, which is stored in the underlying SliceEventArgs object.
		/// </summary>
		public double EndAngle
		{
			get
			{
				return this.Implementation.EndAngle;
			}
		}

		/// <summary>
		/// Gets the <see cref="Brush"/> of the slice.
		/// </summary>
		public Brush Fill
		{
			get
			{
				return Brush.FromBrush( this.Implementation.Fill );
			}
		}

		/// <summary>
		/// Private and internal properties and methods that should be hidden from the user.
		/// </summary>
		internal Infragistics.Controls.Charts.SliceEventArgs Implementation
		{
			get
			{
				return this._implementation;
			}
		}

		/// <summary>
		/// Gets the index of the slice.
		/// </summary>
		public int Index
		{
			get
			{
				return this.Implementation.Index;
			}
		}

		/// <summary>
		/// Gets or sets value that indicates whether the slice is exploded.
		/// </summary>
		public bool IsExploded
		{
			get
			{
				return this.Implementation.IsExploded;
			}
			set
			{
				// Writes through to the engine arguments, so a handler's change reaches the
				// engine.
				this.Implementation.IsExploded = value;
			}
		}

		/// <summary>
		/// Gets value that indicates whether the slice is the others slice.
		/// </summary>
		public bool IsOthersSlice
		{
			get
			{
				return this.Implementation.IsOthersSlice;
			}
		}

		/// <summary>
		/// Gets or sets value that indicates whether the slice is selected.
		/// </summary>
		public bool IsSelected
		{
			get
			{
				return this.Implementation.IsSelected;
			}
			set
			{
				this.Implementation.IsSelected = value;
			}
		}

		object Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
		{
			get
			{
				return this.Implementation;
			}
		}

		/// <summary>
		/// Gets the origin of the series on a client area of the chart.
		/// </summary>
		public Point Origin
		{
			get
			{
				return DVAPIConverters.ConvertPoint( this.Implementation.Origin );
			}
		}

		/// <summary>
		/// Gets the <see cref="Brush"/> of the slice outline.
		/// </summary>
		public Brush Outline
		{
			get
			{
				return Brush.FromBrush( this.Implementation.Outline );
			}
		}

		/// <summary>
		/// Gets the radius of the slice.
		/// </summary>
		public double Radius
		{
			get
			{
				return this.Implementation.Radius;
			}
		}

		/// <summary>
		/// Gets the start angle of the visible slice, which is stored in the underlying SliceEventArgs object.
		/// </summary>
		public double StartAngle
		{
			get
			{
				return this.Implementation.StartAngle;
			}
		}
	}
}
