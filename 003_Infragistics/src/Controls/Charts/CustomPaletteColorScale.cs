/*
 * Turns a numeric value into a color taken from a user-supplied palette. MinimumValue,
 * MaximumValue and InterpolationMode are dependency properties whose change callbacks call
 * RaisePropertyChanged. PropertyUpdatedOverride, reached through the PropertyUpdated handler added
 * in the constructor, copies each new value into private cached fields, and GetColor reads only
 * those caches. GetColor scales the value to a fraction of the range, using the caller's defaults
 * for any bound left as NaN. It then either picks the nearest palette entry or blends the two
 * neighbouring entries in RGB or HSV space.
 */
namespace Infragistics.Controls.Charts {
	using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
	using Infragistics.Portable.Runtime;
	using Infragistics.Portable.Input;
    using Infragistics.Portable;
    using Infragistics.Portable.Graphics;
    using Infragistics.Portable.Components;
    using Infragistics.Portable.Components.UI;
    using Infragistics;

    /// <summary>
    /// CustomPaletteColorScale is class which holds a programmatically set list of hex colors
    /// which are passed into the brushes from ColorPaletteBrushes property as the scale between
    /// the minimum and maximum value of the shapefile being mapped can be configured to set the start and end of the gradient.
    /// </summary>    
    [WidgetModule("GeographicMap")]
    [XamWrapper]
    [TSWidget]
    [TSEmitModuleDefinitions]
    internal class CustomPaletteColorScale : ColorScale
    {
        #region Private Fields

        private const string MinimumValuePropertyName = "MinimumValue";
        private const string MaximumValuePropertyName = "MaximumValue";
        /// <summary>
        /// Backing store for Palette; its CollectionChanged subscription has to move with it
        /// whenever Palette is replaced.
        /// </summary>
        private ObservableCollection<Portable.Graphics.Media.Color> _palette;
        private const string PalettePropertyName = "Palette";
        /// <summary>
        /// Fully transparent color, returned whenever GetColor cannot choose a palette color.
        /// </summary>
        private Portable.Graphics.Media.Color _transparent;
        /// <summary>
        /// Copy of InterpolationMode refreshed by PropertyUpdatedOverride; GetColor reads this
        /// instead of the dependency property.
        /// </summary>
        private ColorScaleInterpolationMode cachedInterpolationMode;
        private const string InterpolationModePropertyName = "InterpolationMode";

        #endregion

        internal override Infragistics.Win.DataVisualization.ColorScale CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.CustomPaletteColorScale(this);
        }
        /// <summary>
        /// The cached bounds start as NaN, matching the property defaults, so GetColor uses the
        /// caller's default bounds until MinimumValue or MaximumValue is set; the IsNaN flags are
        /// kept beside them so GetColor tests a bool rather than calling double.IsNaN.
        /// </summary>
        private double _cachedMinimum = double.NaN;
        private double _cachedMaximum = double.NaN;
        private bool _cachedMinimumIsNaN = true;
        private bool _cachedMaximumIsNaN = true;

        
        /// <summary>
        /// In-place edits to the palette (add, remove, replace) never pass through the setter, so
        /// they are reported here as a Palette change with the same collection as old and new
        /// value.
        /// </summary>
        private void Palette_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.RaisePropertyChanged(PalettePropertyName, this.Palette, this.Palette);
        }

        #region Constructor
        /// <summary>
        /// Default Constructor for CustomPaletteColorScale
        /// </summary>
        public CustomPaletteColorScale() 
        {
            this._transparent = Portable.Graphics.Media.Color.FromArgb(0, 0, 0, 0);
            this._palette = new ObservableCollection<Portable.Graphics.Media.Color>();
            this._palette.CollectionChanged += new NotifyCollectionChangedEventHandler(this.Palette_CollectionChanged);
            // Routes every PropertyUpdated notification into PropertyUpdatedOverride, which keeps
            // the cached fields in step with the dependency properties.
            this.PropertyUpdated += (o, e) =>
            {
                this.PropertyUpdatedOverride(o, e.PropertyName, e.OldValue, e.NewValue);
            };
        }
        #endregion

        #region Properties

        #region MinimumValue

        /// <summary>
        /// Gets or sets the point on the value axis that corresponds to the low end of the gradient. 
        /// </summary>
        [WFWidgetCategory("Behavior")]
        public double MinimumValue
        {
            get { return (double)GetValue(MinimumValueProperty); }
            set { this.SetValue(MinimumValueProperty, value); }
        }

        /// <summary>
        /// Identifies the Minimum Value dependency property.
        /// </summary>
        public static readonly DependencyProperty MinimumValueProperty = DependencyProperty.Register(
            MinimumValuePropertyName,
            typeof(double),
            typeof(CustomPaletteColorScale),
            new PropertyMetadata(double.NaN, (sender, e) => ((CustomPaletteColorScale)sender).RaisePropertyChanged(MinimumValuePropertyName, e.OldValue, e.NewValue)));

        #endregion //MinimumValue

        #region MaximumValue

        /// <summary>
        /// Gets or sets the point on the value axis that corresponds to the high end of the gradient.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        public double MaximumValue
        {
            get { return (double)GetValue(MaximumValueProperty); }
            set { this.SetValue(MaximumValueProperty, value); }
        }

        /// <summary>
        /// Identifies the Maximum Value dependency property.
        /// </summary>
        public static readonly DependencyProperty MaximumValueProperty = DependencyProperty.Register(
            MaximumValuePropertyName,
            typeof(double),
            typeof(CustomPaletteColorScale),
            new PropertyMetadata(double.NaN, (sender, e) => ((CustomPaletteColorScale)sender).RaisePropertyChanged(MaximumValuePropertyName, e.OldValue, e.NewValue)));

        #endregion //MaximumValue

        #region Palette 

        /// <summary>
        /// Gets or sets the list of hex colors which define the gradient to map the shapefile shapes
        /// </summary>
        [WFSuppressWidgetMember]
        [TSImportModule("igniteui-core/ObservableColorCollection", "ObservableColorCollection")]
        public ObservableCollection<Portable.Graphics.Media.Color> Palette
        {
            get { return this._palette; }
            set
            {
                // Unhooks the old collection before replacing it, so edits to a discarded palette
                // stop raising Palette changes on this scale; null is accepted, and GetColor then
                // returns transparent.
                var oldValue = this._palette;
                if (this._palette != null)
                {
                    this._palette.CollectionChanged -= new NotifyCollectionChangedEventHandler(this.Palette_CollectionChanged);
                }

                this._palette = value;

                if (this._palette != null)
                {
                    this._palette.CollectionChanged += new NotifyCollectionChangedEventHandler(this.Palette_CollectionChanged);
                }

                this.RaisePropertyChanged(PalettePropertyName, oldValue, this.Palette);
            }
        }

        #endregion //Palette

        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            switch (propertyName)
            {
                case MinimumValuePropertyName:
                    // Setting MinimumValue back to NaN sets the flag again, so GetColor returns to
                    // using defaultMinimum.
                    this._cachedMinimum = MinimumValue;
                    this._cachedMinimumIsNaN = double.IsNaN(this._cachedMinimum);
                    break;
                case MaximumValuePropertyName:
                    this._cachedMaximum = MaximumValue;
                    this._cachedMaximumIsNaN = double.IsNaN(this._cachedMaximum);
                    break;
                case InterpolationModePropertyName:
                    this.cachedInterpolationMode = this.InterpolationMode;
                    break;
            }

        }

        [TSSuppressWidgetMember]
        public override Portable.Graphics.Media.Color GetColor(double value, double defaultMinimum, double defaultMaximum, IList<double> valueColumn)
        {
            // A null or empty palette or a null valueColumn yields transparent; valueColumn is not
            // read anywhere else in this method.
            if (this._palette == null || this._palette.Count == 0 || valueColumn == null)
            {
                return this._transparent;
            }
           
            var minimumValue = this._cachedMinimumIsNaN ? defaultMinimum : this._cachedMinimum;
            var maximumValue = this._cachedMaximumIsNaN ? defaultMaximum : this._cachedMaximum;

            // Example: bounds 0 and 100 with value 25 give 0.25. Equal bounds divide by zero,
            // giving NaN when value equals them and an infinity otherwise; both are rejected by
            // the next check.
            double valueAsFractionOfRange = (value - minimumValue) / (maximumValue - minimumValue);

            // Values outside the range are made transparent rather than clamped to the end colors.
            if (double.IsNaN(valueAsFractionOfRange) || valueAsFractionOfRange < 0 || valueAsFractionOfRange > 1)
            {
                return this._transparent;
            }

            // Maps the fraction onto palette positions: with 5 colors, 0.25 gives 1.0 and 0.3
            // gives 1.2.
            double indexAsFractionOfColors = valueAsFractionOfRange * (this._palette.Count - 1);

            if (this.cachedInterpolationMode == ColorScaleInterpolationMode.InterpolateHSV ||
                this.cachedInterpolationMode == ColorScaleInterpolationMode.InterpolateRGB)
            {
                // For 1.2 the floor is 1, the ceiling is 2 and the blend is 0.2 of the way from
                // palette[1] to palette[2]; an integral index makes both ends the same entry with
                // a blend of 0, and a one-color palette always gives index 0.
                var indexFloor = Math.Floor(indexAsFractionOfColors);
                var indexCeiling = Math.Ceiling(indexAsFractionOfColors);
                var indexOfFloorColor = (int)indexFloor;
                var indexOfCeilingColor = (int)indexCeiling;

                Portable.Graphics.Media.Color minimumColor = this._palette[indexOfFloorColor];
                Portable.Graphics.Media.Color maximumColor = this._palette[indexOfCeilingColor];

                double interpolationPercent = indexAsFractionOfColors - indexFloor;

                // Translates the scale's interpolation mode into the mode enum that
                // ColorUtil.GetInterpolation takes.
                Infragistics.Portable.InterpolationMode col = this.cachedInterpolationMode == ColorScaleInterpolationMode.InterpolateHSV ? Infragistics.Portable.InterpolationMode.HSV : Infragistics.Portable.InterpolationMode.RGB;

                return ColorUtil.GetInterpolation(minimumColor, interpolationPercent, maximumColor, col);
            }

            // Every other mode, including the default Select, takes the nearest entry: 1.2 gives
            // palette[1]. Math.Round rounds halves to even, so 0.5 gives palette[0] and 2.5 gives
            // palette[2].
            var indexOfColor = (int)Math.Round(indexAsFractionOfColors);
            return this._palette[indexOfColor];

        }

        /// <summary>
        /// Gets or sets the [[ColorScaleInterpolationMode]] 
        /// </summary>        
       [WFWidgetCategory("Behavior")]
        public ColorScaleInterpolationMode InterpolationMode
        {
            get { return (ColorScaleInterpolationMode)GetValue(InterpolationModeProperty); }
            set { this.SetValue(InterpolationModeProperty, value); }
        }

        /// <summary>
        /// Identifies the InterpolationMode dependency property.
        /// </summary>
        public static readonly DependencyProperty InterpolationModeProperty = DependencyProperty.Register(
            InterpolationModePropertyName,
            typeof(ColorScaleInterpolationMode),
            typeof(CustomPaletteColorScale),
            new PropertyMetadata(ColorScaleInterpolationMode.Select,
                (sender, e) => ((CustomPaletteColorScale)sender).RaisePropertyChanged(InterpolationModePropertyName, e.OldValue, e.NewValue)));


        #endregion //Properties

        #region ProvidePalette

        [HybridJavaSuppressWidgetMember]
        [JsonAPISuppressWidgetMember]
        public void ProvidePalette(string[] colors)
        {
            // Builds a new collection and assigns it through the Palette setter, so the old
            // collection is unhooked and one Palette change is raised instead of one per added
            // color.
            var palette = new ObservableCollection<Portable.Graphics.Media.Color>();
            for (int i = 0; i < colors.Length; i++)
            {
                Portable.Graphics.Media.Color tempColor = new Portable.Graphics.Media.Color()
                {
                    ColorString = colors[i]
                };
                palette.Add(tempColor);
            }
            
            this.Palette = palette;
        }


        #endregion
    }
}
