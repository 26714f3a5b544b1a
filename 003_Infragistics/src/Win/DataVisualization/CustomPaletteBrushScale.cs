using System.ComponentModel;

using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;

using DrawingAlias = System.Drawing;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Provides custom set of brushes for custom rendering.
    /// </summary>
    public class CustomPaletteBrushScale : BrushScale
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomPaletteBrushScale"/> class.
        /// </summary>
        public CustomPaletteBrushScale()
            : this( new Infragistics.Controls.Charts.CustomPaletteBrushScale() )
        {
        }

        internal CustomPaletteBrushScale( Infragistics.Controls.Charts.CustomPaletteBrushScale impl )
            : base( impl )
        {
        }

        /// <summary>
        /// Gets or sets the behavior of the <see cref="GetBrush"/> method.
        /// </summary>
        [LocalizedCategory( "LC_Behavior" )]
        [LocalizedDescription( "LD_CustomPaletteBrushScale_P_BrushSelectionMode" )]
        public BrushSelectionMode BrushSelectionMode
        {
            get
            {
                return (BrushSelectionMode)this.Implementation.BrushSelectionMode;
            }
            set
            {
                this.Implementation.BrushSelectionMode = (global::Infragistics.Controls.Charts.BrushSelectionMode)value;
            }
        }
        /// <summary>
        /// Determine whether the BrushSelectionMode property should be persisted.
        /// </summary>
        /// <returns>Returns true if the property should be persisted. Otherwise, it returns false.</returns>
        protected bool ShouldSerializeBrushSelectionMode()
        {
            // Select is the default selection mode and is not persisted.
            return this.BrushSelectionMode != BrushSelectionMode.Select;
        }

        /// <summary>
        /// Resets the BrushSelectionMode property to its default value.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public void ResetBrushSelectionMode()
        {
            this.BrushSelectionMode = BrushSelectionMode.Select;
        }

        /// <summary>
        /// Gets the internal object
        /// </summary>
        internal new Infragistics.Controls.Charts.CustomPaletteBrushScale Implementation
        {
            get
            {
                return (Infragistics.Controls.Charts.CustomPaletteBrushScale)this._implementation;
            }
        }

        /// <summary>
        /// Gets a brush from the palette based on the <paramref name="index"/> and <paramref name="total"/>.
        /// </summary>
        /// <param name="index">The index of the requested brush.</param>
        /// <param name="total">The total number of items being rendered.</param>
        /// <returns>A brush from the palette based on the <paramref name="index"/> and <paramref name="total"/>.</returns>
        public Brush GetBrush( int index, int total )
        {
            // The engine brush is wrapped into this library's Brush type before it is returned.
            return Brush.FromBrush( this.Implementation.GetBrush( index, total ) );
        }

        /// <summary>
        /// Resets the external object.
        /// </summary>
        public override void Reset()
        {
            this.ResetBrushSelectionMode();
            base.Reset();
        }
    }
}
