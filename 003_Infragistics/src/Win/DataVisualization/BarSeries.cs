/*
 * Exposes a bar series to the Windows Forms layer by wrapping an
 * Infragistics.Controls.Charts.BarSeries and forwarding every property read and write to it, so
 * the wrapper keeps no radius values of its own. Each radius has a ShouldSerialize and Reset pair
 * that both treat 0 as the default. Reset puts both radii back to 0 and then hands off to the base
 * reset.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using Infragistics.Collections;
using Infragistics;
using Infragistics.Controls;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;
using System.Resources;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.ComponentModel.Design.Serialization;



namespace Infragistics.Win.DataVisualization
{
    public sealed class BarSeries : Win.DataVisualization.VerticalAnchoredCategorySeries
    {
    #region Constructor
        
        public BarSeries() : 
                this(new Infragistics.Controls.Charts.BarSeries())
        {
        }
            
        /// <summary>
        /// Lets code that already holds an engine bar series wrap it; the public constructor comes
        /// through here with a freshly created one.
        /// </summary>
        internal BarSeries(Infragistics.Controls.Charts.BarSeries impl) : 
                base(impl)
        {
        }

    #endregion // Constructor
        #region Properties
        internal Infragistics.Controls.Charts.BarSeries Implementation
        {
            get
            {
                // Casts to the engine type; if _implementation held anything other than an engine
                // BarSeries, this would throw InvalidCastException.
                return (Infragistics.Controls.Charts.BarSeries)this._implementation;
            }
        }

        #region RadiusX

        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_BarSeries_P_RadiusX")]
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
        /// Returns whether the RadiusX property should be serialized.
        /// </summary>
        protected bool ShouldSerializeRadiusX()
        {
            // Decides designer serialization. A RadiusX of 4 gives true and is written out, while
            // 0 or -0 gives false and is left out, which matches what ResetRadiusX restores.
            return !this.RadiusX.Equals(0d);
        }

        /// <summary>
        /// Resets the RadiusX property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetRadiusX()
        {
            this.RadiusX = 0d;
        }
        #endregion // RadiusX

        #region RadiusY

        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_BarSeries_P_RadiusY")]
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
        /// Returns whether the RadiusY property should be serialized.
        /// </summary>
        protected bool ShouldSerializeRadiusY()
        {
            // Uses the same rule for RadiusY. NaN does not equal 0 under Equals, so a NaN radius
            // is still serialized.
            return !this.RadiusY.Equals(0d);
        }

        /// <summary>
        /// Resets the RadiusY property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetRadiusY()
        {
            this.RadiusY = 0d;
        }
        #endregion // RadiusY

        #endregion // Properties
        #region Methods

        /// <summary>
        /// Resets all of the properties on the instance to their default values.
        /// </summary>
        public override void Reset()
        {
            this.ResetRadiusX();
            this.ResetRadiusY();
            // The base reset runs last, after both radii are back at 0.
            base.Reset();
        }
        #endregion // Methods
    }
}
