using Infragistics;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

#pragma warning disable
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents an object that is passed to the annotations for a <see cref="Funnel"/> adornment.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscate]
    internal partial class FunnelSliceDataContext : DataContext
    {
        /// <summary>
        /// Builds the Windows Forms wrapper for this data context and passes it this instance. The
        /// override narrows nothing: it still returns the base DataContext wrapper type.
        /// </summary>
        internal override Infragistics.Win.DataVisualization.DataContext CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.FunnelSliceDataContext(this);
        }

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public FunnelSliceDataContext()
        {

        }

        #endregion //Constructor

        #region Properties

        #region ItemOutline

        /// <summary>
        /// Gets or sets the <i>Item Outline</i> value.
        /// </summary>
        /// <value>A Brush</value>
        public Brush ItemOutline { get; set; }

        #endregion 

        #endregion
    }
}
#pragma warning restore
