using System;
using System.ComponentModel;

using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A series which renders data as vertical bars.
    /// </summary>
    /// <seealso cref="ChartView"/>
    public sealed class ColumnSeries : HorizontalAnchoredCategorySeries
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnSeries"/> class.
        /// </summary>
        public ColumnSeries()
            : this( new Infragistics.Controls.Charts.ColumnSeries() )
        {
        }

        /// <summary>
        /// Used when wrapping an existing engine series; the public constructor creates a new one.
        /// </summary>
        internal ColumnSeries( Infragistics.Controls.Charts.ColumnSeries impl )
            : base( impl )
        {
        }

        /// <summary>
        /// Gets or sets whether to draw column shape as a consolidated version of minimum and maximum consecutive values when their pixels overlap.
        /// </summary>
        [LocalizedDescription( "LD_ColumnSeries_P_ConsolidatedColumnVerticalPosition" )]
        public ConsolidatedItemsPosition ConsolidatedColumnVerticalPosition
        {
            get
            {
                return (ConsolidatedItemsPosition)this.Implementation.ConsolidatedColumnVerticalPosition;
            }
            set
            {
                this.Implementation.ConsolidatedColumnVerticalPosition = (global::Infragistics.Controls.Charts.ConsolidatedItemsPosition)value;
            }
        }
        /// <summary>
        /// Determine whether the ConsolidatedColumnVerticalPosition property should be persisted.
        /// </summary>
        /// <returns>Returns true if the property should be persisted. Otherwise, it returns false.</returns>
        protected bool ShouldSerializeConsolidatedColumnVerticalPosition()
        {
            // Minimum is the default position, so only other values are persisted.
            return this.ConsolidatedColumnVerticalPosition != ConsolidatedItemsPosition.Minimum;
        }

        /// <summary>
        /// Resets the ConsolidatedColumnVerticalPosition property to its default value.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public void ResetConsolidatedColumnVerticalPosition()
        {
            this.ConsolidatedColumnVerticalPosition = ConsolidatedItemsPosition.Minimum;
        }

        /// <summary>
        /// Gets the internal object
        /// </summary>
        internal new Infragistics.Controls.Charts.ColumnSeries Implementation
        {
            get
            {
                // Safe cast because every constructor supplies an engine column series.
                return (Infragistics.Controls.Charts.ColumnSeries)this._implementation;
            }
        }

        /// <summary>
        /// Gets or sets the x radius.
        /// </summary>
        /// <value>The X radius.</value>
        [LocalizedCategory( "LC_Behavior" )]
        [LocalizedDescription( "LD_ColumnSeries_P_RadiusX" )]
        public double RadiusX
        {
            get
            {
                return this.Implementation.RadiusX;
            }
            set
            {
                this.Implementation.RadiusX = value;
            }
        }
        /// <summary>
        /// Determine whether the RadiusX property should be persisted.
        /// </summary>
        /// <returns>Returns true if the property should be persisted. Otherwise, it returns false.</returns>
        protected bool ShouldSerializeRadiusX()
        {
            // A radius of zero is the default and is not serialized; any other value, including
            // NaN, is.
            return !this.RadiusX.Equals( 0.0 );
        }

        /// <summary>
        /// Resets the RadiusX property to its default value.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public void ResetRadiusX()
        {
            this.RadiusX = 0.0;
        }

        /// <summary>
        /// Gets or sets the y radius.
        /// </summary>
        /// <value>The Y radius.</value>
        [LocalizedCategory( "LC_Behavior" )]
        [LocalizedDescription( "LD_ColumnSeries_P_RadiusY" )]
        public double RadiusY
        {
            get
            {
                return this.Implementation.RadiusY;
            }
            set
            {
                this.Implementation.RadiusY = value;
            }
        }
        /// <summary>
        /// Determine whether the RadiusY property should be persisted.
        /// </summary>
        /// <returns>Returns true if the property should be persisted. Otherwise, it returns false.</returns>
        protected bool ShouldSerializeRadiusY()
        {
            return !this.RadiusY.Equals( 0.0 );
        }

        /// <summary>
        /// Resets the RadiusY property to its default value.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public void ResetRadiusY()
        {
            this.RadiusY = 0.0;
        }

        /// <summary>
        /// Resets the external object.
        /// </summary>
        public override void Reset()
        {
            // All local properties go back to their defaults before the base class resets
            // inherited ones.
            this.ResetConsolidatedColumnVerticalPosition();
            this.ResetRadiusX();
            this.ResetRadiusY();
            base.Reset();
        }
    }
}
