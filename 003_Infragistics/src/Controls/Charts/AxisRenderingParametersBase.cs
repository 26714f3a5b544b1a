using System.Collections.Generic;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Settings and scratch state for one axis drawing pass, handed to the renderer methods.
    /// Subclasses add category or numeric details, and IsNumeric tells them apart.
    /// </summary>
    internal class AxisRenderingParametersBase
    {
        public AxisRenderingParametersBase()
        {
            // Starts as an empty list so ranges can be added without a null check; the setter can
            // still replace it.
            this.RangeInfos = new List<RangeInfo>();
        }
        /// <summary>
        /// Heuristic size used for finer grained axis rendering.
        /// </summary>
        public double HeuristicResolution { get; internal set; }

        /// <summary>
        /// Gets or sets the viewport rectangle.
        /// </summary>
        /// <value>
        /// The viewport rectangle.
        /// </value>
        /// 
        public Rect ViewportRect { get; set; }

        /// <summary>
        /// Gets or sets the window rect.
        /// </summary>
        /// <value>
        /// The window rect.
        /// </value>
        /// 
        public Rect WindowRect { get; set; }

        /// <summary>
        /// Gets or sets the effective viewport rectangle.
        /// </summary>
        /// <value>
        /// The effective viewport rectangle.
        /// </value>
        /// 
        public Rect EffectiveViewportRect { get; set; }

        /// <summary>
        /// Gets or sets the rectangle representing the max viewport.
        /// </summary>
        public Rect ContentViewport { get; set; }

        /// <summary>
        /// Gets the range infos.
        /// </summary>
        /// <value>
        /// The range infos.
        /// </value>
        /// 
        public List<RangeInfo> RangeInfos
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the current range info.
        /// </summary>
        /// <value>
        /// The current range info.
        /// </value>
        /// 
        public RangeInfo CurrentRangeInfo
        {
            // Must be set before GetSnapperInfoInternal runs, because its visible range,
            // resolution and overrides are read there and a null value throws.
            get;
            set;
				}
        /// <summary>
        /// Gets or sets the tickmark values.
        /// </summary>
        /// <value>
        /// The tickmark values.
        /// </value>
        /// 
        public TickmarkValues TickmarkValues
        {
            get;
            set;
        }

        public GeometryCollection Strips
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the major.
        /// </summary>
        /// <value>
        /// The major.
        /// </value>
        /// 
        public GeometryCollection Major
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the minor.
        /// </summary>
        /// <value>
        /// The minor.
        /// </value>
        /// 
        public GeometryCollection Minor
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the axis geometry.
        /// </summary>
        /// <value>
        /// The axis geometry.
        /// </value>
        /// 
        public GeometryCollection AxisGeometry
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the actual minimum value including any padding calculations.
        /// </summary>
        /// <value>
        /// The actual minimum value.
        /// </value>
        /// 
        public double ActualMinimumValue
        {
            // Origin for tick indexing. With ActualMinimumValue 0, a visible range of 3.5 to 12
            // and interval 2, the first tick index is 1 and the last is 6.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the actual maximum value including any padding calculations.
        /// </summary>
        /// <value>
        /// The actual maximum value.
        /// </value>
        /// 
        public double ActualMaximumValue
        {
            get;
            set;
        }

        public double CrossingValue { get; set; }

        /// <summary>
        /// Gets or sets the crossing value.
        /// </summary>
        /// <value>
        /// The crossing value.
        /// </value>
        /// 
        public double RelativeCrossingValue
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the label template.
        /// </summary>
        /// <value>
        /// The label template.
        /// </value>
        /// 
        public object Label
        {
            // The numeric renderer only tests whether this is null. A non-null value sends raw
            // values to GetLabelForItem; null rounds them to six decimals first.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the interval.
        /// </summary>
        /// <value>
        /// The interval.
        /// </value>
        /// 
        public double Interval
        {
            // Passed to the category snapper as the requested interval. The snapped interval, or
            // the range's IntervalOverride, is what the ticks use.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the has user interval.
        /// </summary>
        /// <value>
        /// The has user interval.
        /// </value>
        /// 
        public bool HasUserInterval
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the has user max.
        /// </summary>
        /// <value>
        /// The has user max.
        /// </value>
        /// 
        public bool HasUserMax
        {
            get;
            set;
        }

        public bool ShouldRenderMinorLines
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the current rendering info.
        /// </summary>
        /// <value>
        /// The current rendering info.
        /// </value>
        /// 
        public PathRenderingInfo CurrentRenderingInfo
        {
            // Scratch slot. The category renderer sets it to MinorRenderingInfo just before each
            // minor line and resets it to null right after.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the axis rendering info.
        /// </summary>
        /// <value>
        /// The axis rendering info.
        /// </value>
        /// 
        public PathRenderingInfo AxisRenderingInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the major tick rendering info.
        /// </summary>
        /// <value>
        /// The major rendering info.
        /// </value>
        /// 
        public PathRenderingInfo MajorRenderingInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the minor tick rendering info.
        /// </summary>
        /// <value>
        /// The minor rendering info.
        /// </value>
        /// 
        public PathRenderingInfo MinorRenderingInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the minor interval.
        /// </summary>
        /// <value>
        /// The minor interval.
        /// </value>
        /// 
        public double MinorInterval
        {
            get;
            set;
        }

        /// <summary>
        /// Determines whether this instance is numeric.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is numeric; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool IsNumeric()
        {
            // Returns false here. The numeric renderer casts to NumericAxisRenderingParameters
            // when this is true, so an override that returns true must be on that type.
            return false;
        }
    }
}
