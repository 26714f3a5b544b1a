using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Graphics;

using DrawingAlias = System.Drawing;

namespace Infragistics.Win.DataVisualization
{
    #region CustomPaletteColorScale

    /// <summary>
    /// Provides a map of set values to a custom range of colors
    /// </summary>
    public class CustomPaletteColorScale : ColorScale
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomPaletteColorScale"/> class.
        /// </summary>
        public CustomPaletteColorScale()
            : this( new Infragistics.Controls.Charts.CustomPaletteColorScale() )
        {
        }

        #endregion //Constructors

        #region Fields

        /// <summary>
        /// While false, palette edits are not pushed to the engine; the getter clears it while
        /// refilling the local copy.
        /// </summary>
        private bool synchPalette = true;
        /// <summary>
        /// Local mirror of the engine palette in System.Drawing colours; null while no palette is
        /// set.
        /// </summary>
        private ObservableCollection<DrawingAlias.Color> palette = null;

        #endregion //Fields

        #region Properties

        #region Public

        #region Internal
        internal CustomPaletteColorScale( Infragistics.Controls.Charts.CustomPaletteColorScale impl )
            : base( impl )
        {
        }
        internal new Infragistics.Controls.Charts.CustomPaletteColorScale Implementation
        {
            get
            {
                return (Infragistics.Controls.Charts.CustomPaletteColorScale)this._implementation;
            }
        }
        #endregion //Internal

        #region InterpolationMode
        /// <summary>
        /// Gets or sets the interpolation mode of any levels between the specified colors from <see cref="Palette"/>.
        /// </summary>
        /// <value>The interpolation mode.</value>
        [LocalizedCategory( "LC_Behavior" )]
        [LocalizedDescription( "LD_CustomPaletteColorScale_P_InterpolationMode" )]
        public ColorScaleInterpolationMode InterpolationMode
        {
            get
            {
                return (ColorScaleInterpolationMode)this.Implementation.InterpolationMode;
            }
            set
            {
                this.Implementation.InterpolationMode = (global::Infragistics.Controls.Charts.ColorScaleInterpolationMode)value;
            }
        }
        /// <summary>
        /// Determine whether the InterpolationMode property should be persisted.
        /// </summary>
        /// <returns>Returns true if the property should be persisted. Otherwise, it returns false.</returns>
        protected bool ShouldSerializeInterpolationMode()
        {
            // Select is the default interpolation mode.
            return this.InterpolationMode != ColorScaleInterpolationMode.Select;
        }

        /// <summary>
        /// Resets the InterpolationMode property to its default value.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public void ResetInterpolationMode()
        {
            this.InterpolationMode = ColorScaleInterpolationMode.Select;
        }
        #endregion //InterpolationMode

        #region MaximumValue
        /// <summary>
        /// Gets or sets the maximum threshold of the total range of the color pallete.
        /// </summary>
        /// <value>The maximum value.</value>
        [LocalizedCategory( "LC_Behavior" )]
        [LocalizedDescription( "LD_CustomPaletteColorScale_P_MaximumValue" )]
        public double MaximumValue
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
        /// Determine whether the Maximum property should be persisted.
        /// </summary>
        /// <returns>Returns true if the property should be persisted. Otherwise, it returns false.</returns>
        protected bool ShouldSerializeMaximumValue()
        {
            // Zero is the stored default, so only a non-zero maximum is persisted.
            return !this.MaximumValue.Equals( 0.0 );
        }

        /// <summary>
        /// Resets the Maximum property to its default value.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public void ResetMaximumValue()
        {
            this.MaximumValue = 0.0;
        }
        #endregion //MaximumValue

        #region MinimumValue
        /// <summary>
        /// Gets or sets the minimum threshold of the total range of the color pallete.
        /// </summary>
        /// <value>The minimum value.</value>
        [LocalizedCategory( "LC_Behavior" )]
        [LocalizedDescription( "LD_CustomPaletteColorScale_P_MinimumValue" )]
        public double MinimumValue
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
        /// Determine whether the Minimum property should be persisted.
        /// </summary>
        /// <returns>Returns true if the property should be persisted. Otherwise, it returns false.</returns>
        protected bool ShouldSerializeMinimumValue()
        {
            return !this.MinimumValue.Equals( 0.0 );
        }

        /// <summary>
        /// Resets the Minimum property to its default value.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public void ResetMinimumValue()
        {
            this.MinimumValue = 0.0;
        }
        #endregion //MinimumValue

        #endregion //Public
        #endregion //Properties

        #region Methods
        #region Public

        /// <summary>
        /// Replaces the <see cref="Palette"/> with the specified array of color strings.
        /// </summary>
        /// <param name="colors">Color strings should be in a specific format i.e. <code>color="#148FC7"</code> in order to be parsed correctly.</param>
        public void ProvidePalette( string[] colors )
        {
            // Parses and replaces on the engine side only; the local Palette copy is refreshed the
            // next time the getter runs.
            this.Implementation.ProvidePalette( colors );
        }
        #endregion //Public

        #region Private

        #endregion //Private

        #region Event Invocation


        #region Palette Collection Changed

        #endregion //Palette Collection Changed
        #endregion //Event Invocation
        #region Overrides

        /// <summary>
        /// Resets the external object.
        /// </summary>
        public override void Reset()
        {
            this.ResetInterpolationMode();
            this.ResetMaximumValue();
            this.ResetMinimumValue();
            // Clears the local palette along with the other properties.
            this.ResetInternal();
            base.Reset();
        }
        #endregion //Overrides

        #region Internal

        #region ResetInternal

        private void ResetInternal()
        {
            this.ResetPalette();
        }
        #endregion //Reset Internal

        #endregion Internal
        #endregion //Methods

        #region Public - Palette
        /// <summary>
        /// Gets or sets the collection of colors the scale maps values to.
        /// </summary>
        /// <value>The palette.</value>
        public ObservableCollection<System.Drawing.Color> Palette
        {
            get
            {
                // No engine palette: drop the local mirror and detach from it so its later edits
                // are not forwarded.
                if ( this.Implementation.Palette == null )
                {
                    if ( this.palette != null )
                    {
                        this.palette.CollectionChanged -= this.OnPaletteCollectionChanged;
                    }
                    this.palette = null;
                }
                else
                {
                    if ( this.palette == null )
                    {
                        this.palette = new ObservableCollection<System.Drawing.Color>();
                        this.palette.CollectionChanged += this.OnPaletteCollectionChanged;
                    }

                    // Saves the flag so the finally block restores the earlier state, even if it
                    // was already false.
                    bool synch = this.synchPalette;
                    try
                    {
                        this.synchPalette = false;
                        // Rebuilt from the engine on every read, so edits made only on the local
                        // copy are replaced by engine contents.
                        this.palette.Clear();
                        foreach ( Infragistics.Portable.Graphics.Media.Color color in this.Implementation.Palette )
                        {
                            this.palette.Add( color.ToColor() );
                        }
                    }
                    finally
                    {
                        // Restored in finally so a failed colour conversion cannot leave
                        // synchronisation switched off.
                        this.synchPalette = synch;
                    }
                }
                return this.palette;
            }
            set
            {
                if ( this.palette != null )
                {
                    this.palette.CollectionChanged -= this.OnPaletteCollectionChanged;
                }

                // The caller's collection is kept by reference; later edits to it reach the engine
                // through the change handler.
                this.palette = value;

                if ( this.palette != null )
                {
                    this.palette.CollectionChanged += this.OnPaletteCollectionChanged;
                }

                // Pushes the new contents at once, or clears the engine palette when the value is
                // null.
                this.SynchronizePalette();
            }
        }

        private void OnPaletteCollectionChanged( object sender, NotifyCollectionChangedEventArgs e )
        {
            // Skips the Clear and Add notifications raised while the getter refills from the
            // engine, which would otherwise echo back.
            if ( !this.synchPalette )
                return;

            this.SynchronizePalette();
        }

        private void SynchronizePalette()
        {
            if ( this.palette == null )
            {
                // A null local palette makes the engine palette null too.
                this.Implementation.Palette = null;
                return;
            }

            if ( this.Implementation.Palette == null )
            {
                this.Implementation.Palette = new ObservableCollection<Infragistics.Portable.Graphics.Media.Color>();
            }
            else
            {
                // The existing engine collection is reused and cleared so any listeners on it keep
                // working.
                this.Implementation.Palette.Clear();
            }

            foreach ( System.Drawing.Color color in this.palette )
            {
                this.Implementation.Palette.Add( (Infragistics.Portable.Graphics.Media.Color)color );
            }
        }

        /// <summary>
        /// Determine whether the Palette property should be persisted.
        /// </summary>
        /// <returns>Returns true if the property should be persisted. Otherwise, it returns false.</returns>
        protected bool ShouldSerializePalette()
        {
            // Persisted whenever a local palette exists, even an empty one.
            return this.palette != null;
        }

        /// <summary>
        /// Resets the Palette property to its default value.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public void ResetPalette()
        {
            // Detaches from the old collection and clears the engine palette as well.
            this.Palette = null;
        }
        #endregion //Public - Palette
    }
    #endregion //CustomPaletteColorScale
}
