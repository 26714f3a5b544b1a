using System;
using System.ComponentModel;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;
using Infragistics.Collections;
using MCAssigningSeriesStyleEventArgsBase = Infragistics.Controls.Charts.AssigningSeriesStyleEventArgsBase;
using MCHighlightingInfo = Infragistics.Controls.Charts.HighlightingInfo;
using MCAssigningSeriesShapeStyleEventArgsBase = Infragistics.Controls.Charts.AssigningSeriesShapeStyleEventArgsBase;
using MCAssigningShapeStyleEventArgsBase = Infragistics.Controls.Charts.AssigningShapeStyleEventArgsBase;
using MCAssigningScatterStyleEventArgsBase = Infragistics.Controls.Charts.AssigningScatterStyleEventArgsBase;
using MCAssigningRadialStyleEventArgsBase = Infragistics.Controls.Charts.AssigningRadialStyleEventArgsBase;
using MCAssigningCategoryStyleEventArgsBase = Infragistics.Controls.Charts.AssigningCategoryStyleEventArgsBase;
using MCAssigningPolarStyleEventArgsBase = Infragistics.Controls.Charts.AssigningPolarStyleEventArgsBase;
using MCAssigningPolarStyleEventArgs = Infragistics.Controls.Charts.AssigningPolarStyleEventArgs;
using MCAssigningPolarMarkerStyleEventArgs = Infragistics.Controls.Charts.AssigningPolarMarkerStyleEventArgs;
using MCAssigningRadialStyleEventArgs = Infragistics.Controls.Charts.AssigningRadialStyleEventArgs;
using MCAssigningRadialMarkerStyleEventArgs = Infragistics.Controls.Charts.AssigningRadialMarkerStyleEventArgs;
using MCAssigningScatterStyleEventArgs = Infragistics.Controls.Charts.AssigningScatterStyleEventArgs;
using MCAssigningScatterMarkerStyleEventArgs = Infragistics.Controls.Charts.AssigningScatterMarkerStyleEventArgs;
using MCAssigningShapeStyleEventArgs = Infragistics.Controls.Charts.AssigningShapeStyleEventArgs;
using MCAssigningShapeMarkerStyleEventArgs = Infragistics.Controls.Charts.AssigningShapeMarkerStyleEventArgs;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Provides the base implementation of an event argument for fragment series style events.
	/// </summary>
	[JSDontObfuscate]
	public abstract class AssigningSeriesStyleEventArgsBase : EventArgs, IWidgetExternalObject
	{
		/// <summary>
		/// This is the implementation for the whole hierarchy of style event data. Each subclass
		/// hides Implementation with a version cast to its own type.
		/// </summary>
		internal readonly MCAssigningSeriesStyleEventArgsBase _implementation;
		/// <summary>
		/// This caches the delegate adapter between calls, so GetItems can keep returning the
		/// adapter that is built once.
		/// </summary>
		private GetCategoryItemsHandlerDelegateAdapter _getItemsAdapter;

		/// <summary>
		/// The constructor is internal, so instances only come from the subclasses in this library.
		/// </summary>
		internal AssigningSeriesStyleEventArgsBase(MCAssigningSeriesStyleEventArgsBase impl)
		{
			_implementation = impl;
			// The link is set before the chart raises the event, so WidgetUtilities can find this
			// wrapper from the implementation.
			_implementation.ExternalObject = this;
		}

		#region Properties

		#region Public Properties

		#region EndDate

		/// <summary>
		/// Returns the end DateTime of the item being styled.
		/// </summary>
		public DateTime EndDate
		{
			get
			{
				return this.Implementation.EndDate;
			}
		}
		#endregion // EndDate

		#region EndIndex

		/// <summary>
		/// Gets the zero based count of items from index zero, through the last item to be included in the current fragment (inclusive).
		/// </summary>
		public int EndIndex
		{
			get
			{
				return this.Implementation.EndIndex;
			}
		}
		#endregion // EndIndex

		#region FadeOpacity

		/// <summary>
		/// Gets or sets a value that specifies an amount by which to fade the convenience <see cref="Opacity" /> property but multiplying it with this value.
		/// </summary>
		public double FadeOpacity
		{
			get { return this.Implementation.FadeOpacity; }
			set { this.Implementation.FadeOpacity = value; }
		}
		#endregion // FadeOpacity

		#region Fill

		/// <summary>
		/// Returns or sets the <see cref="Brush"/> that determines how the interior of the series style element should be painted.
		/// </summary>
		/// <remarks>
		/// If set to null, the item's display properties will not be altered.
		/// </remarks>
		/// <seealso cref="AssigningSeriesStyleEventArgsBase.Fill"/>
		public Brush Fill
		{
			// Read from and written to the implementation, which the chart reuses for every
			// item and fills with the item's default before each event.
			get
			{
				return Brush.FromBrush(this.Implementation.Fill);
			}
			set
			{
				Implementation.Fill = Brush.ToBrush(value);
			}
		}
		#endregion // Fill

		#region GetItems

		/// <summary>
		/// Provides access to item values using a data point offset.
		/// </summary>
		/// <value>The item value at a data point offset.</value>
		public GetCategoryItemsHandler GetItems
		{
			get
			{
				// The adapter is passed by ref so it can be created on first use and stored in
				// _getItemsAdapter.
				return GetCategoryItemsHandlerDelegateAdapter.Get(ref _getItemsAdapter, this.Implementation.GetItems);
			}
		}
		#endregion // GetItems

		#region HasDateRange

		/// <summary>
		/// Specifies whether the item has <see cref="StartDate" /> and <see cref="EndDate" /> set.
		/// </summary>
		public bool HasDateRange
		{
			get
			{
				return this.Implementation.HasDateRange;
			}
		}
		#endregion // HasDateRange

		#region HighlightingHandled

		/// <summary>
		/// Specifies whether this event was handled or if the default highlighting should be applied after the event handler completes.
		/// </summary>
		public bool HighlightingHandled
		{
			get
			{
				return this.Implementation.HighlightingHandled;
			}
			set
			{
				this.Implementation.HighlightingHandled = value;
			}
		}
		#endregion // HighlightingHandled

		#region HighlightingInfo

		/// <summary>
		/// Gets the <see cref="HighlightingInfo"/> object associated to the current item.
		/// </summary>
		public HighlightingInfo HighlightingInfo
		{
			// Both directions of HighlightingInfo go through the ExternalObject mapping, so only
			// wrapper objects are seen from this side.
			get { return (HighlightingInfo)WidgetUtilities.ToExternalObject(this.Implementation.HighlightingInfo); }
			set { this.Implementation.HighlightingInfo = (MCHighlightingInfo)WidgetUtilities.FromExternalObject(value); }
		}
		#endregion // HighlightingInfo

		#region IsNegativeShape

		/// <summary>
		/// Specifies whether the current element is a negative portion in a bar, bubble, scatter, pie, etc.
		/// </summary>
		public bool IsNegativeShape
		{
			get
			{
				return this.Implementation.IsNegativeShape;
			}
		}
		#endregion // IsNegativeShape

		#region IsThumbnail

		/// <summary>
		/// Specifies whether the item is used to display a thumbnail.
		/// </summary>
		public bool IsThumbnail
		{
			get
			{
				return this.Implementation.IsThumbnail;
			}
		}
		#endregion // IsThumbnail

		#region MaxAllSeriesHighlightingProgress

		/// <summary>
		/// Returns the maximum highlighting progress value of all the highlighted items.
		/// </summary>
		public double MaxAllSeriesHighlightingProgress
		{
			get
			{
				return this.Implementation.MaxAllSeriesHighlightingProgress;
			}
		}
		#endregion // MaxAllSeriesHighlightingProgress

		#region Opacity

		/// <summary>
		/// Gets or sets a value that specifies the <see cref="Fill"/> or <see cref="Stroke"/> opacity.
		/// </summary>
		/// <remarks>
		/// Values outside of the range [0, 1] are coerced to the nearest edge.
		/// If a <see cref="Brush"/> is set this value is not used.
		/// </remarks>
		public double Opacity
		{
			get { return this.Implementation.Opacity; }
			set { this.Implementation.Opacity = value; }
		}
		#endregion // Opacity

		#region StartDate

		/// <summary>
		/// Returns the start DateTime of the item being styled.
		/// </summary>
		public DateTime StartDate
		{
			get
			{
				return this.Implementation.StartDate;
			}
		}
		#endregion // StartDate

		#region StartIndex

		/// <summary>
		/// Gets the zero based count of items from index zero, to the first item to be included in the current fragment (inclusive).
		/// </summary>
		public int StartIndex
		{
			get
			{
				return this.Implementation.StartIndex;
			}
		}
		#endregion // StartIndex

		#region Stroke

		/// <summary>
		/// Returns or sets the <see cref="Brush"/> that determines how the outline of the item should be painted.
		/// </summary>
		/// <remarks>
		/// If set to null, the item's display properties will not be altered.
		/// </remarks>
		/// <seealso cref="AssigningSeriesStyleEventArgsBase.Stroke"/>
		public Brush Stroke
		{
			get
			{
				return Brush.FromBrush(this.Implementation.Stroke);
			}
			set
			{
				Implementation.Stroke = Brush.ToBrush(value);
			}
		}
		#endregion // Stroke

		#region SumAllSeriesHighlightingProgress

		/// <summary>
		/// Returns the sum of the highlighting progress values of all the highlighted items.
		/// </summary>
		public double SumAllSeriesHighlightingProgress
		{
			get
			{
				return this.Implementation.SumAllSeriesHighlightingProgress;
			}
		}
		#endregion // SumAllSeriesHighlightingProgress

		#region TotalAllSeriesHighlightingProgress

		/// <summary>
		/// Returns the total sum of the highlighting progress value of all highlighted items in the chart.
		/// </summary>
		public double TotalAllSeriesHighlightingProgress
		{
			get
			{
				return this.Implementation.TotalAllSeriesHighlightingProgress;
			}
		}
		#endregion // TotalAllSeriesHighlightingProgress

		#endregion // Public Properties

		#region Private/Internal Properties

		#region Implementation

		internal MCAssigningSeriesStyleEventArgsBase Implementation { get { return _implementation; } }
		#endregion // Implementation

		#region IWidgetExternalObject.InternalObject

		object IWidgetExternalObject.InternalObject { get { return this.Implementation; } }
		#endregion // IWidgetExternalObject.InternalObject

		#endregion // Private/Internal Properties

		#endregion // Properties
	}

	#region AssigningSeriesShapeStyleEventArgsBase Class
	/// <summary>
	/// Provides the base implementation of an event argument for marker series style events.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JSDontObfuscate]
	public abstract class AssigningSeriesShapeStyleEventArgsBase : AssigningSeriesStyleEventArgsBase
	{
		internal AssigningSeriesShapeStyleEventArgsBase(MCAssigningSeriesShapeStyleEventArgsBase impl) : base(impl) { }

		#region Properties

		#region Public Properties

		#region Implementation

		/// <summary>
		/// The cast holds because the only constructor takes an
		/// MCAssigningSeriesShapeStyleEventArgsBase.
		/// </summary>
		internal new MCAssigningSeriesShapeStyleEventArgsBase Implementation { get { return (MCAssigningSeriesShapeStyleEventArgsBase)_implementation; } }
		#endregion // Implementation

		#region RadiusX

		/// <summary>
		/// Gets or sets the radius of the Shape type markers ellipse in the horizontal direction.
		/// </summary>
		public double RadiusX
		{
			get { return this.Implementation.RadiusX; }
			set { this.Implementation.RadiusX = value; }
		}
		#endregion // RadiusX

		#region RadiusY

		/// <summary>
		/// Gets or sets the radius of the Shape type markers ellipse in the vertical direction.
		/// </summary>
		public double RadiusY
		{
			get { return this.Implementation.RadiusY; }
			set { this.Implementation.RadiusY = value; }
		}
		#endregion // RadiusY

		#region StrokeDashArray

		/// <summary>
		/// Returns or sets a collection of Double values that indicates the pattern of dashes and gaps that is used to outline a marker.
		/// </summary>
		public DoubleCollection StrokeDashArray
		{
			get { return this.Implementation.StrokeDashArray; }
			set { this.Implementation.StrokeDashArray = value; }
		}
		#endregion // StrokeDashArray

		#region StrokeDashCap

		/// <summary>
		/// Returns or sets a value that specifies the shape at the radial beginning and ending of the dashes and gaps in a dashed line.
		/// </summary>
		public PenLineCap StrokeDashCap
		{
			get { return this.Implementation.StrokeDashCap; }
			set { this.Implementation.StrokeDashCap = value; }
		}
		#endregion // StrokeDashCap

		#region StrokeThickness

		/// <summary>
		/// Returns or sets a value used to set the StrokeThickness property.
		/// </summary>
		/// <seealso cref="AssigningSeriesShapeStyleEventArgsBase.StrokeThickness" />
		public double StrokeThickness
		{
			get { return this.Implementation.StrokeThickness; }
			set { this.Implementation.StrokeThickness = value; }
		}
		#endregion // StrokeThickness

		#endregion // Public Properties
		#endregion // Properties
	}
	#endregion // AssigningSeriesShapeStyleEventArgsBase Class
	
	#region AssigningShapeStyleEventArgsBase Class
	/// <summary>
	/// Provides the base implementation of an event argument for shape series style events.
	/// </summary>
	[JSDontObfuscate]
	public abstract class AssigningShapeStyleEventArgsBase : AssigningSeriesStyleEventArgsBase
	{
		internal AssigningShapeStyleEventArgsBase(MCAssigningShapeStyleEventArgsBase impl) : base(impl) { }

		#region Properties

		#region Public Properties

		#region Implementation

		/// <summary>
		/// The cast holds because the only constructor takes an MCAssigningShapeStyleEventArgsBase.
		/// </summary>
		internal new MCAssigningShapeStyleEventArgsBase Implementation { get { return (MCAssigningShapeStyleEventArgsBase)_implementation; } }
		#endregion // Implementation
		#endregion // Public Properties
		#endregion // Properties
	}
	#endregion // AssigningShapeStyleEventArgsBase Class

	#region AssigningScatterStyleEventArgsBase Class
	/// <summary>
	/// Provides the base implementation of an event argument for scatter series style events.
	/// </summary>
	[JSDontObfuscate]
	public abstract class AssigningScatterStyleEventArgsBase : AssigningSeriesStyleEventArgsBase
	{
		internal AssigningScatterStyleEventArgsBase(MCAssigningScatterStyleEventArgsBase impl) : base(impl) { }

		/// <summary>
		/// This hides the base property with a cast version. The cast holds because the constructor
		/// only accepts this type.
		/// </summary>
		internal new MCAssigningScatterStyleEventArgsBase Implementation { get { return (MCAssigningScatterStyleEventArgsBase)_implementation; } }
	}
	#endregion // AssigningScatterStyleEventArgsBase Class

	#region AssigningRadialStyleEventArgsBase Class
	/// <summary>
	/// Provides the base implementation of an event argument for radial series style events.
	/// </summary>
	[JSDontObfuscate]
	public abstract class AssigningRadialStyleEventArgsBase : AssigningSeriesStyleEventArgsBase
	{
		internal AssigningRadialStyleEventArgsBase(MCAssigningRadialStyleEventArgsBase impl) : base(impl) { }

		internal new MCAssigningRadialStyleEventArgsBase Implementation { get { return (MCAssigningRadialStyleEventArgsBase)_implementation; } }
	}
	#endregion // AssigningRadialStyleEventArgsBase Class
	
	#region AssigningCategoryStyleEventArgsBase Class
	/// <summary>
	/// Provides the base implementation of an event argument for category series style events.
	/// </summary>
	[JSDontObfuscate]
	public abstract class AssigningCategoryStyleEventArgsBase : AssigningSeriesStyleEventArgsBase
	{
		internal AssigningCategoryStyleEventArgsBase(MCAssigningCategoryStyleEventArgsBase impl) : base(impl) { }

		internal new MCAssigningCategoryStyleEventArgsBase Implementation { get { return (MCAssigningCategoryStyleEventArgsBase)_implementation; } }
	}
	#endregion // AssigningCategoryStyleEventArgsBase Class

	#region AssigningPolarStyleEventArgsBase Class

	/// <summary>
	/// Provides the base implementation of an event argument for polar series style events.
	/// </summary>
	[JSDontObfuscate]
	public abstract class AssigningPolarStyleEventArgsBase : AssigningSeriesStyleEventArgsBase
	{
		internal AssigningPolarStyleEventArgsBase(MCAssigningPolarStyleEventArgsBase impl) : base(impl) { }

		internal new MCAssigningPolarStyleEventArgsBase Implementation { get { return (MCAssigningPolarStyleEventArgsBase)_implementation; } }
	}
	#endregion // AssigningPolarStyleEventArgsBase Class
	
	#region AssigningPolarStyleEventArgs Class

	/// <summary>
	/// Provides the base implementation of an event argument for polar shape style events.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JSDontObfuscate]
	public class AssigningPolarStyleEventArgs : AssigningSeriesShapeStyleEventArgsBase
	{
		/// <summary>
		/// Creates a new AssigningPolarStyleEventArgs instance
		/// </summary>
		public AssigningPolarStyleEventArgs() : this(new MCAssigningPolarStyleEventArgs()) { }

		internal AssigningPolarStyleEventArgs(MCAssigningPolarStyleEventArgs impl) : base(impl) { }

		/// <summary>
		/// The public constructor and the internal one both supply an
		/// MCAssigningPolarStyleEventArgs, so this cast holds.
		/// </summary>
		internal new MCAssigningPolarStyleEventArgs Implementation { get { return (MCAssigningPolarStyleEventArgs)_implementation; } }

	}
	#endregion // AssigningPolarStyleEventArgs Class
	
	#region AssigningPolarMarkerStyleEventArgs Class

	/// <summary>
	/// Provides the base implementation of an event argument for polar marker style events.
	/// </summary>
	[JSDontObfuscate]
	public class AssigningPolarMarkerStyleEventArgs : AssigningPolarStyleEventArgsBase
    {
		/// <summary>
		/// Creates a new AssigningPolarMarkerStyleEventArgs instance
		/// </summary>
		public AssigningPolarMarkerStyleEventArgs() : this(new MCAssigningPolarMarkerStyleEventArgs()) { }

		internal AssigningPolarMarkerStyleEventArgs(MCAssigningPolarMarkerStyleEventArgs impl) : base(impl) { }

		/// <summary>
		/// The public constructor and the internal one both supply an
		/// MCAssigningPolarMarkerStyleEventArgs, so this cast holds.
		/// </summary>
		internal new MCAssigningPolarMarkerStyleEventArgs Implementation { get { return (MCAssigningPolarMarkerStyleEventArgs)_implementation; } }

	}
	#endregion // AssigningPolarMarkerStyleEventArgs Class

	#region AssigningRadialStyleEventArgs Class
	/// <summary>
	/// Provides the base implementation of an event argument for radial shape style events.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JSDontObfuscate]
	public class AssigningRadialStyleEventArgs : AssigningSeriesShapeStyleEventArgsBase
	{
		/// <summary>
		/// Creates a new AssigningRadialStyleEventArgs instance
		/// </summary>
		public AssigningRadialStyleEventArgs() : this(new MCAssigningRadialStyleEventArgs()) { }

		internal AssigningRadialStyleEventArgs(MCAssigningRadialStyleEventArgs impl) : base(impl) { }

		/// <summary>
		/// The public constructor and the internal one both supply an
		/// MCAssigningRadialStyleEventArgs, so this cast holds.
		/// </summary>
		internal new MCAssigningRadialStyleEventArgs Implementation { get { return (MCAssigningRadialStyleEventArgs)_implementation; } }

	}
	#endregion // AssigningRadialStyleEventArgs Class
	
	#region AssigningRadialMarkerStyleEventArgs Class

	/// <summary>
	/// Provides the base implementation of an event argument for radial marker style events.
	/// </summary>
	[JSDontObfuscate]
	public class AssigningRadialMarkerStyleEventArgs : AssigningRadialStyleEventArgsBase
	{
		/// <summary>
		/// Creates a new AssigningRadialMarkerStyleEventArgs instance
		/// </summary>
		public AssigningRadialMarkerStyleEventArgs() : this(new MCAssigningRadialMarkerStyleEventArgs()) { }

		internal AssigningRadialMarkerStyleEventArgs(MCAssigningRadialMarkerStyleEventArgs impl) : base(impl) { }

		internal new MCAssigningRadialMarkerStyleEventArgs Implementation { get { return (MCAssigningRadialMarkerStyleEventArgs)_implementation; } }
	}
	#endregion // AssigningRadialMarkerStyleEventArgs Class

	#region AssigningScatterStyleEventArgs Class
	/// <summary>
	/// Provides the base implementation of an event argument for scatter shape style events.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JSDontObfuscate]
	public class AssigningScatterStyleEventArgs : AssigningSeriesShapeStyleEventArgsBase
	{
		/// <summary>
		/// Creates a new AssigningScatterStyleEventArgs instance
		/// </summary>
		public AssigningScatterStyleEventArgs() : this(new MCAssigningScatterStyleEventArgs()) { }

		internal AssigningScatterStyleEventArgs(MCAssigningScatterStyleEventArgs impl) : base(impl) { }

		/// <summary>
		/// The public constructor and the internal one both supply an
		/// MCAssigningScatterStyleEventArgs, so this cast holds.
		/// </summary>
		internal new MCAssigningScatterStyleEventArgs Implementation { get { return (MCAssigningScatterStyleEventArgs)_implementation; } }

	}
	#endregion // AssigningScatterStyleEventArgs Class
	
	#region AssigningScatterMarkerStyleEventArgs Class

	/// <summary>
	/// Provides the base implementation of an event argument for scatter marker style events.
	/// </summary>
	[JSDontObfuscate]
	public class AssigningScatterMarkerStyleEventArgs : AssigningScatterStyleEventArgsBase
	{
		/// <summary>
		/// Creates a new AssigningScatterMarkerStyleEventArgs instance
		/// </summary>
		public AssigningScatterMarkerStyleEventArgs() : this(new MCAssigningScatterMarkerStyleEventArgs()) { }

		internal AssigningScatterMarkerStyleEventArgs(MCAssigningScatterMarkerStyleEventArgs impl) : base(impl) { }

		internal new MCAssigningScatterMarkerStyleEventArgs Implementation { get { return (MCAssigningScatterMarkerStyleEventArgs)_implementation; } }
	}
	#endregion // AssigningScatterMarkerStyleEventArgs Class

	#region AssigningShapeStyleEventArgs Class
    /// <summary>
    /// Provides the base implementation of an event argument for shape style events.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
	[JSDontObfuscate]
	public class AssigningShapeStyleEventArgs : AssigningSeriesShapeStyleEventArgsBase
	{
		/// <summary>
		/// Creates a new AssigningShapeStyleEventArgs instance
		/// </summary>
		public AssigningShapeStyleEventArgs() : this(new MCAssigningShapeStyleEventArgs()) { }

		internal AssigningShapeStyleEventArgs(MCAssigningShapeStyleEventArgs impl) : base(impl) { }

		/// <summary>
		/// The public constructor and the internal one both supply an
		/// MCAssigningShapeStyleEventArgs, so this cast holds.
		/// </summary>
		internal new MCAssigningShapeStyleEventArgs Implementation { get { return (MCAssigningShapeStyleEventArgs)_implementation; } }
	}
	#endregion // AssigningShapeStyleEventArgs Class

	#region AssigningShapeMarkerStyleEventArgs Class
	/// <summary>
	/// Provides the base implementation of an event argument for shape marker style events.
	/// </summary>
	[JSDontObfuscate]
	public class AssigningShapeMarkerStyleEventArgs : AssigningShapeStyleEventArgsBase
    {
		/// <summary>
			/// Creates a new AssigningShapeMarkerStyleEventArgs instance
		/// </summary>
		public AssigningShapeMarkerStyleEventArgs() : this(new MCAssigningShapeMarkerStyleEventArgs()) { }

		internal AssigningShapeMarkerStyleEventArgs(MCAssigningShapeMarkerStyleEventArgs impl) : base(impl) { }

		/// <summary>
		/// The public constructor and the internal one both supply an
		/// MCAssigningShapeMarkerStyleEventArgs, so this cast holds.
		/// </summary>
		internal new MCAssigningShapeMarkerStyleEventArgs Implementation { get { return (MCAssigningShapeMarkerStyleEventArgs)_implementation; } }
	}
	#endregion // AssigningShapeMarkerStyleEventArgs Class
}
