using System;
using System.ComponentModel;

using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// This type is not meant to be instantiated directly by user code but is rather internally managed by the components it participates in. Users are however allowed to intrincally modify its members.
    /// </summary>
    [EditorBrowsable( EditorBrowsableState.Never )]
    [Browsable( false )]
    public class ColumnFragment : FragmentBase
    {
        /// <summary>
        /// Fragments are created by their owning components, so the parameterless constructor is
        /// internal.
        /// </summary>
        internal ColumnFragment()
            : this( new Infragistics.Controls.Charts.ColumnFragment() )
        {
        }

        internal ColumnFragment( Infragistics.Controls.Charts.ColumnFragment impl )
            : base( impl )
        {
        }

        internal new Infragistics.Controls.Charts.ColumnFragment Implementation
        {
            get
            {
                // The base field is typed as the general fragment; the cast holds because every
                // constructor passes a column fragment.
                return (Infragistics.Controls.Charts.ColumnFragment)_implementation;
            }
        }



        /// <summary>
        /// Gets or sets the x radius.
        /// </summary>
        /// <value>The X radius.</value>
        [LocalizedCategory( "LC_Behavior" )]
        [LocalizedDescription( "LD_ColumnFragment_P_RadiusX" )]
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
            // Zero is the default, so only non-zero radii are written by the designer.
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
        [LocalizedDescription( "LD_ColumnFragment_P_RadiusY" )]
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
        /// Gets the resolved axis used to resolve the horizontal positions for this series.
        /// </summary>
        [LocalizedCategory( "LC_Behavior" )]
        [LocalizedDescription( "LD_ColumnFragment_P_XAxis" )]
        public CategoryAxisBase XAxis
        {
            get
            {
                // The engine axis is returned as its external wrapper; the cast assumes the
                // wrapper is a category axis.
                return (CategoryAxisBase)this.Implementation.XAxis.ToExternalObject();
            }
        }

        /// <summary>
        /// Gets the resolved axis used to resolve the vertical positions for this series.
        /// </summary>
        [LocalizedCategory( "LC_Behavior" )]
        [LocalizedDescription( "LD_ColumnFragment_P_YAxis" )]
        public NumericAxisBase YAxis
        {
            get
            {
                return (NumericAxisBase)this.Implementation.YAxis?.ToExternalObject();
            }
        }

        /// <summary>
        /// Resets the external object.
        /// </summary>
        public override void Reset()
        {
            // Own properties are reset before the base so the base reset runs last, matching the
            // other wrappers.
            this.ResetRadiusX();
            this.ResetRadiusY();
            base.Reset();
        }
    }
}
