/*
 * Keeps one flat set of appearance settings for the x and y axes and copies them onto the two axes
 * that derived classes supply through GetXAxis and GetYAxis. The settings cover margins, colors,
 * fonts, strokes, ticks, titles, angles, alignment, label location and formatting. Each setter
 * stores a changed value and raises OnPropertyUpdated with a name constant. One of three switch
 * handlers (OnPropertyUpdated, PropertyUpdatedOverride, PropertyUpdatedOverridePlatform) matches
 * that name and writes the value to the axis, its AxisLabelSettings or its TitleSettings.
 * InitializeAxes applies the whole state at once, InitializeChart adds both axes to the hosted
 * chart, and ReleaseChart removes them again.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents an abstract base class for XY charts.
    /// </summary>
    [WpfWidget("XamXYChart")]
    [WidgetElement]
    [XamWidget("XYChartView")]
    [XamWrapperWidget("XamXYChart")]
    [XamWrapper]
    [WidgetDependencyProperty]
    [WFWidget("UltraXYChart", IsLicensed = true)]
    [Widget]
    internal abstract class XYChart : DomainChart
    {
#region Members
        /// <summary>
        /// Backing fields that need a starting value other than the type default are grouped here;
        /// the matching properties further down read and write them. The x label top and bottom
        /// margins start at 5. So even when no caller touches them, InitializeXAxisOverridePlatform
        /// writes 5 into the x label settings over whatever default the axis seeded.
        /// </summary>
        private double _XAxisLabelTopMargin = 5;
        private double _XAxisLabelBottomMargin = 5;
        private double _YAxisLabelLeftMargin = 5;
        private double _YAxisLabelRightMargin = 5;
        /// <summary>
        /// Every title margin starts as NaN rather than 0. Both OverridePlatform initializers copy
        /// these values into TitleSettings unchanged, so the title settings receive NaN for each
        /// side until a caller assigns a number.
        /// </summary>
        private double _XAxisTitleLeftMargin = double.NaN;
        private double _YAxisTitleLeftMargin = double.NaN;
        private double _XAxisTitleTopMargin = double.NaN;
        private double _YAxisTitleTopMargin = double.NaN;
        private double _XAxisTitleRightMargin = double.NaN;
        private double _YAxisTitleRightMargin = double.NaN;
        private double _XAxisTitleBottomMargin = double.NaN;
        private double _YAxisTitleBottomMargin = double.NaN;
        /// <summary>
        /// Stroke and tick sizes pass through DeviceUtils.ToPixelUnits when the object is
        /// constructed. The stored starting value is therefore whatever that conversion yields for
        /// 1, or for 8 in the case of the x tick length, and that converted value is what
        /// InitializeXAxis and InitializeYAxis copy onto the axes.
        /// </summary>
        private double _XAxisMajorStrokeThickness = DeviceUtils.ToPixelUnits(1);
        private double _YAxisMajorStrokeThickness = DeviceUtils.ToPixelUnits(1);
        private double _XAxisMinorStrokeThickness = DeviceUtils.ToPixelUnits(1);
        private double _YAxisMinorStrokeThickness = DeviceUtils.ToPixelUnits(1);
        private double _XAxisStrokeThickness = DeviceUtils.ToPixelUnits(1);
        private double _YAxisStrokeThickness = DeviceUtils.ToPixelUnits(1);
        private double _XAxisTickLength = DeviceUtils.ToPixelUnits(8);
        private double _XAxisTickStrokeThickness = DeviceUtils.ToPixelUnits(1);
        private double _YAxisTickStrokeThickness = DeviceUtils.ToPixelUnits(1);
        /// <summary>
        /// Both label extents start as NaN. InitializeXAxis and InitializeYAxis copy them into the
        /// label settings Extent, and later changes are written through OnXAxisLabel or
        /// OnYAxisLabel.
        /// </summary>
        private double _XAxisExtent = double.NaN;
        private double _YAxisExtent = double.NaN;
        /// <summary>
        /// The y-axis title starts rotated by -90, while the x-axis title angle field declared
        /// further down starts at 0. Both values reach TitleSettings.Angle during axis
        /// initialization and again whenever they change.
        /// </summary>
        private double _YAxisTitleAngle = -90;
        /// <summary>
        /// Alignment and location defaults. The two label locations start as Auto, and only the
        /// Resolve overloads turn them into concrete AxisLabelsLocation values. The y resolution
        /// depends on DomainType at the moment Resolve is called, while the x resolution does not.
        /// </summary>
        private HorizontalAlignment _XAxisTitleAlignment = HorizontalAlignment.Center;
        private VerticalAlignment _YAxisTitleAlignment = VerticalAlignment.Center;
        private HorizontalAlignment _XAxisLabelHorizontalAlignment = HorizontalAlignment.Center;
        private HorizontalAlignment _YAxisLabelHorizontalAlignment = HorizontalAlignment.Right;
        private VerticalAlignment _YAxisLabelVerticalAlignment = VerticalAlignment.Center;
        private YAxisLabelLocation _YAxisLabelLocation = YAxisLabelLocation.Auto;
        private XAxisLabelLocation _XAxisLabelLocation = XAxisLabelLocation.Auto;
#endregion

#region XYChart

        #region XAxisLabelTextStyle

        /// <summary>
        /// Each name constant is both the key passed to OnPropertyUpdated and the case label in one
        /// of the handler switches. Changing a string here disconnects its property from the axis
        /// setting it drives, with no compile error.
        /// </summary>
        private const string XAxisLabelTextStylePropertyName = "XAxisLabelTextStyle";

        /// <summary>
        /// No initializer, so the style is null until assigned. InitializeXAxisOverridePlatform
        /// still calls FontUtil.GetFontString with whatever is stored, null included.
        /// </summary>
        private Infragistics.Portable.FontInfo _XAxisLabelTextStyle;

        /// <summary>
        /// Returns the font settings used by the x-axis labels.
        /// </summary>
        [WidgetFontProperty("XAxisLabel", "X axis labels", "Verdana", 11d, false, false)]
        public Infragistics.Portable.FontInfo XAxisLabelTextStyle
        {
            get
            {
                return this._XAxisLabelTextStyle;
            }
            // Same setter shape as every property in this class. It reads the current value and
            // returns without notifying when the != operator reports no difference. Otherwise it
            // stores the value and raises OnPropertyUpdated with the old value and the value read
            // back through the getter.
            set
            {
                Infragistics.Portable.FontInfo oldValue = this.XAxisLabelTextStyle;
                if (value != oldValue)
                {
                    this._XAxisLabelTextStyle = value;
                    // This name is handled in PropertyUpdatedOverridePlatform, which rewrites the
                    // x axis LabelSettings.TextStyle from the new font.
                    this.OnPropertyUpdated(XAxisLabelTextStylePropertyName, oldValue, this.XAxisLabelTextStyle);
                }
            }
        }

        #endregion
        #region YAxisLabelTextStyle

        private const string YAxisLabelTextStylePropertyName = "YAxisLabelTextStyle";

        private Infragistics.Portable.FontInfo _YAxisLabelTextStyle;

        /// <summary>
        /// Returns the font settings used by the y-axis labels.
        /// </summary>
        [WidgetFontProperty("YAxisLabel", "Y axis labels", "Verdana", 11d, false, false)]
        public Infragistics.Portable.FontInfo YAxisLabelTextStyle
        {
            get
            {
                return this._YAxisLabelTextStyle;
            }
            set
            {
                // Mirror of the x label font. A change is applied by
                // PropertyUpdatedOverridePlatform to the LabelSettings of the axis returned by
                // GetYAxis.
                Infragistics.Portable.FontInfo oldValue = this.YAxisLabelTextStyle;
                if (value != oldValue)
                {
                    this._YAxisLabelTextStyle = value;
                    this.OnPropertyUpdated(YAxisLabelTextStylePropertyName, oldValue, this.YAxisLabelTextStyle);
                }
            }
        }

        #endregion
        #region XAxisTitleTextStyle

        private const string XAxisTitleTextStylePropertyName = "XAxisTitleTextStyle";

        private Infragistics.Portable.FontInfo _XAxisTitleTextStyle;

        /// <summary>
        /// Returns the font settings used by the x-axis titles.
        /// </summary>
        [WidgetFontProperty("XAxisTitle", "X axis title", "Verdana", 11d, false, false)]
        public Infragistics.Portable.FontInfo XAxisTitleTextStyle
        {
            get
            {
                return this._XAxisTitleTextStyle;
            }
            set
            {
                // The x title font change is applied in PropertyUpdatedOverridePlatform through
                // ApplyTitleSetting, so TitleSettings is created and seeded first if the axis has
                // none yet.
                Infragistics.Portable.FontInfo oldValue = this.XAxisTitleTextStyle;
                if (value != oldValue)
                {
                    this._XAxisTitleTextStyle = value;
                    this.OnPropertyUpdated(XAxisTitleTextStylePropertyName, oldValue, this.XAxisTitleTextStyle);
                }
            }
        }

        #endregion
        #region YAxisTitleTextStyle

        private const string YAxisTitleTextStylePropertyName = "YAxisTitleTextStyle";

        private Infragistics.Portable.FontInfo _YAxisTitleTextStyle;

        /// <summary>
        /// Returns the font settings used by the y-axis titles.
        /// </summary>
        [WidgetFontProperty("YAxisTitle", "Y axis title", "Verdana", 11d, false, false)]
        public Infragistics.Portable.FontInfo YAxisTitleTextStyle
        {
            get
            {
                return this._YAxisTitleTextStyle;
            }
            set
            {
                // Same route as the x title font: a change is applied through ApplyTitleSetting to
                // the axis from GetYAxis.
                Infragistics.Portable.FontInfo oldValue = this.YAxisTitleTextStyle;
                if (value != oldValue)
                {
                    this._YAxisTitleTextStyle = value;
                    this.OnPropertyUpdated(YAxisTitleTextStylePropertyName, oldValue, this.YAxisTitleTextStyle);
                }
            }
        }

        #endregion

        /// <summary>
        /// Last step of InitializeXAxis. It copies the x label margins, the resolved label color,
        /// the title color, the title margins and both fonts onto the given axis. Every value goes
        /// through its own ApplyLabelSetting or ApplyTitleSetting call. Only the first call on an
        /// axis without settings creates and seeds them, so every later call finds the object
        /// already there. Because this runs after the seeding, these values replace the axis
        /// defaults for the same fields.
        /// </summary>
        private void InitializeXAxisOverridePlatform(Axis xAxis)
        {
            this.ApplyLabelSetting(xAxis, settings =>
            {
                // XAxisLabelLeftMargin starts at 0. So even when it is never set, this call
                // overwrites the default left margin that ApplyLabelSetting seeded from the axis.
                settings.LeftMargin = this.XAxisLabelLeftMargin;
            });

            this.ApplyLabelSetting(xAxis, settings =>
            {
                settings.TopMargin = this.XAxisLabelTopMargin;
            });

            this.ApplyLabelSetting(xAxis, settings =>
            {
                settings.RightMargin = this.XAxisLabelRightMargin;
            });

            this.ApplyLabelSetting(xAxis, settings =>
            {
                settings.BottomMargin = this.XAxisLabelBottomMargin;
            });

            this.ApplyLabelSetting(xAxis, settings =>
            {
                // Uses the resolved ActualXAxisLabelTextColor, not XAxisLabelTextColor. In this
                // class the actual color is assigned only in PropertyUpdatedOverride, so it is
                // null here until one of the properties that triggers its resolution has changed.
                settings.TextColor = this.ActualXAxisLabelTextColor;
            });

            this.ApplyTitleSetting(xAxis, settings =>
            {
                // The title color is taken straight from XAxisTitleTextColor, with none of the
                // transparency resolution used for the label color.
                settings.TextColor = this.XAxisTitleTextColor;
            });

            this.ApplyTitleSetting(xAxis, settings =>
            {
                // These four title margins start as NaN (see the members block), so by default NaN
                // replaces the margins seeded from the axis title defaults.
                settings.LeftMargin = this.XAxisTitleLeftMargin;
            });

            this.ApplyTitleSetting(xAxis, settings =>
            {
                settings.TopMargin = this.XAxisTitleTopMargin;
            });

            this.ApplyTitleSetting(xAxis, settings =>
            {
                settings.RightMargin = this.XAxisTitleRightMargin;
            });

            this.ApplyTitleSetting(xAxis, settings =>
            {
                settings.BottomMargin = this.XAxisTitleBottomMargin;
            });

            this.ApplyLabelSetting(xAxis, settings =>
            {
                // Fonts are converted with FontUtil.GetFontString before they reach the settings,
                // so the label and title TextStyle always receive the converted form rather than
                // the font object.
                settings.TextStyle = FontUtil.GetFontString(XAxisLabelTextStyle);
            });

            this.ApplyTitleSetting(xAxis, settings =>
            {
                settings.TextStyle = FontUtil.GetFontString(XAxisTitleTextStyle);
            });
        }

        /// <summary>
        /// Counterpart of InitializeXAxisOverridePlatform for the y axis, called as the last step
        /// of InitializeYAxis. The y label margins start at 5 on the left and right and 0 on the
        /// top and bottom, the reverse of the x axis. Like the x version, these values replace the
        /// defaults seeded when ApplyLabelSetting first creates the label settings.
        /// </summary>
        private void InitializeYAxisOverridePlatform(Axis yAxis)
        {
            this.ApplyLabelSetting(yAxis, settings =>
            {
                settings.LeftMargin = this.YAxisLabelLeftMargin;
            });

            this.ApplyLabelSetting(yAxis, settings =>
            {
                settings.TopMargin = this.YAxisLabelTopMargin;
            });

            this.ApplyLabelSetting(yAxis, settings =>
            {
                settings.RightMargin = this.YAxisLabelRightMargin;
            });

            this.ApplyLabelSetting(yAxis, settings =>
            {
                settings.BottomMargin = this.YAxisLabelBottomMargin;
            });

            this.ApplyLabelSetting(yAxis, settings =>
            {
                // Like the x side, this reads the resolved ActualYAxisLabelTextColor, which stays
                // null until PropertyUpdatedOverride has resolved it.
                settings.TextColor = this.ActualYAxisLabelTextColor;
            });

            this.ApplyTitleSetting(yAxis, settings =>
            {
                // The title color is passed through as given, without resolution.
                settings.TextColor = this.YAxisTitleTextColor;
            });

            this.ApplyTitleSetting(yAxis, settings =>
            {
                settings.LeftMargin = this.YAxisTitleLeftMargin;
            });

            this.ApplyTitleSetting(yAxis, settings =>
            {
                settings.TopMargin = this.YAxisTitleTopMargin;
            });

            this.ApplyTitleSetting(yAxis, settings =>
            {
                settings.RightMargin = this.YAxisTitleRightMargin;
            });

            this.ApplyTitleSetting(yAxis, settings =>
            {
                settings.BottomMargin = this.YAxisTitleBottomMargin;
            });

            this.ApplyLabelSetting(yAxis, settings =>
            {
                // Label and title fonts are applied last, after the colors and margins, each
                // through its own settings object.
                settings.TextStyle = FontUtil.GetFontString(YAxisLabelTextStyle);
            });

            this.ApplyTitleSetting(yAxis, settings =>
            {
                settings.TextStyle = FontUtil.GetFontString(YAxisTitleTextStyle);
            });
        }
#endregion

#region Label and Title Settings

        #region XAxisLabelLeftMargin
        /// <summary>
        /// Changes to any of the four x label margins are handled in PropertyUpdatedOverride. Each
        /// goes through OnXAxisLabel, so only the margin that changed is rewritten on the x label
        /// settings.
        /// </summary>
        private const string XAxisLabelLeftMarginPropertyName = "XAxisLabelLeftMargin";

        /// <summary>
        /// This field has no initializer in the members block, so it starts at 0, which matches its
        /// WidgetDefaultNumber.
        /// </summary>
        private double _XAxisLabelLeftMargin;

        /// <summary>
        /// Returns or sets the left margin of the x-axis labels.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(0.0)]
        public double XAxisLabelLeftMargin
        {
            get
            {
                return this._XAxisLabelLeftMargin;
            }
            set
            {
                double oldValue = this.XAxisLabelLeftMargin;
                if (value != oldValue)
                {
                    this._XAxisLabelLeftMargin = value;
                    this.OnPropertyUpdated(XAxisLabelLeftMarginPropertyName, oldValue, this.XAxisLabelLeftMargin);
                }
            }
        }
        #endregion
        #region XAxisLabelTopMargin
        /// <summary>
        /// The backing field is declared in the members block with a starting value of 5. A change
        /// is written to the x label settings TopMargin.
        /// </summary>
        private const string XAxisLabelTopMarginPropertyName = "XAxisLabelTopMargin";

        /// <summary>
        /// Returns or sets the top margin of the x-axis labels.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(5.0)]
        public double XAxisLabelTopMargin
        {
            get
            {
                return this._XAxisLabelTopMargin;
            }
            set
            {
                double oldValue = this.XAxisLabelTopMargin;
                if (value != oldValue)
                {
                    this._XAxisLabelTopMargin = value;
                    this.OnPropertyUpdated(XAxisLabelTopMarginPropertyName, oldValue, this.XAxisLabelTopMargin);
                }
            }
        }
        #endregion
        #region XAxisLabelRightMargin
        /// <summary>
        /// Starts at 0. A change is written to the x label settings RightMargin through
        /// OnXAxisLabel.
        /// </summary>
        private const string XAxisLabelRightMarginPropertyName = "XAxisLabelRightMargin";

        private double _XAxisLabelRightMargin;

        /// <summary>
        /// Returns or sets the right margin of the x-axis labels.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(0.0)]
        public double XAxisLabelRightMargin
        {
            get
            {
                return this._XAxisLabelRightMargin;
            }
            set
            {
                double oldValue = this.XAxisLabelRightMargin;
                if (value != oldValue)
                {
                    this._XAxisLabelRightMargin = value;
                    this.OnPropertyUpdated(XAxisLabelRightMarginPropertyName, oldValue, this.XAxisLabelRightMargin);
                }
            }
        }
        #endregion
        #region XAxisLabelBottomMargin
        /// <summary>
        /// Starts at 5, like the top margin. By default x labels therefore get 5 above and below
        /// and 0 at the sides.
        /// </summary>
        private const string XAxisLabelBottomMarginPropertyName = "XAxisLabelBottomMargin";

        /// <summary>
        /// Returns or sets the bottom margin of the x-axis labels.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(5.0)]
        public double XAxisLabelBottomMargin
        {
            get
            {
                return this._XAxisLabelBottomMargin;
            }
            set
            {
                double oldValue = this.XAxisLabelBottomMargin;
                if (value != oldValue)
                {
                    this._XAxisLabelBottomMargin = value;
                    this.OnPropertyUpdated(XAxisLabelBottomMarginPropertyName, oldValue, this.XAxisLabelBottomMargin);
                }
            }
        }
        #endregion
        #region YAxisLabelLeftMargin
        /// <summary>
        /// The y label margins mirror the x ones: left and right start at 5, top and bottom at 0. A
        /// change here reaches the y label settings LeftMargin through OnYAxisLabel in
        /// PropertyUpdatedOverride.
        /// </summary>
        private const string YAxisLabelLeftMarginPropertyName = "YAxisLabelLeftMargin";

        /// <summary>
        /// Returns or sets the left margin of the y-axis labels.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(5.0)]
        public double YAxisLabelLeftMargin
        {
            get
            {
                return this._YAxisLabelLeftMargin;
            }
            set
            {
                double oldValue = this.YAxisLabelLeftMargin;
                if (value != oldValue)
                {
                    this._YAxisLabelLeftMargin = value;
                    this.OnPropertyUpdated(YAxisLabelLeftMarginPropertyName, oldValue, this.YAxisLabelLeftMargin);
                }
            }
        }
        #endregion
        #region YAxisLabelTopMargin
        /// <summary>
        /// Starts at 0 because it has no initializer. A change is written to the y label settings
        /// TopMargin.
        /// </summary>
        private const string YAxisLabelTopMarginPropertyName = "YAxisLabelTopMargin";

        private double _YAxisLabelTopMargin;

        /// <summary>
        /// Returns or sets the top margin of the y-axis labels.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(0.0)]
        public double YAxisLabelTopMargin
        {
            get
            {
                return this._YAxisLabelTopMargin;
            }
            set
            {
                double oldValue = this.YAxisLabelTopMargin;
                if (value != oldValue)
                {
                    this._YAxisLabelTopMargin = value;
                    this.OnPropertyUpdated(YAxisLabelTopMarginPropertyName, oldValue, this.YAxisLabelTopMargin);
                }
            }
        }
        #endregion
        #region YAxisLabelRightMargin
        /// <summary>
        /// Backing field starts at 5 in the members block. A change is written to the y label
        /// settings RightMargin.
        /// </summary>
        private const string YAxisLabelRightMarginPropertyName = "YAxisLabelRightMargin";

        /// <summary>
        /// Returns or sets the right margin of the y-axis labels.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(5.0)]
        public double YAxisLabelRightMargin
        {
            get
            {
                return this._YAxisLabelRightMargin;
            }
            set
            {
                double oldValue = this.YAxisLabelRightMargin;
                if (value != oldValue)
                {
                    this._YAxisLabelRightMargin = value;
                    this.OnPropertyUpdated(YAxisLabelRightMarginPropertyName, oldValue, this.YAxisLabelRightMargin);
                }
            }
        }
        #endregion
        #region YAxisLabelBottomMargin
        /// <summary>
        /// Starts at 0. A change is written to the y label settings BottomMargin.
        /// </summary>
        private const string YAxisLabelBottomMarginPropertyName = "YAxisLabelBottomMargin";

        private double _YAxisLabelBottomMargin;

        /// <summary>
        /// Returns or sets the bottom margin of the y-axis labels.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(0.0)]
        public double YAxisLabelBottomMargin
        {
            get
            {
                return this._YAxisLabelBottomMargin;
            }
            set
            {
                double oldValue = this.YAxisLabelBottomMargin;
                if (value != oldValue)
                {
                    this._YAxisLabelBottomMargin = value;
                    this.OnPropertyUpdated(YAxisLabelBottomMarginPropertyName, oldValue, this.YAxisLabelBottomMargin);
                }
            }
        }
        #endregion
        #region XAxisLabelTextColor
        /// <summary>
        /// Setting this color does not write to the axis directly. PropertyUpdatedOverride passes
        /// it through ResolvePossiblyTransparentBrush into ActualXAxisLabelTextColor, and only that
        /// property's own change writes the axis label TextColor.
        /// </summary>
        private const string XAxisLabelTextColorPropertyName = "XAxisLabelTextColor";

        private Infragistics.Portable.Graphics.Media.Brush _XAxisLabelTextColor;

        /// <summary>
        /// Returns or sets the color of the x-axis labels.
        /// </summary>
        public Infragistics.Portable.Graphics.Media.Brush XAxisLabelTextColor
        {
            get
            {
                return this._XAxisLabelTextColor;
            }
            set
            {
                Infragistics.Portable.Graphics.Media.Brush oldValue = this.XAxisLabelTextColor;
                if (value != oldValue)
                {
                    this._XAxisLabelTextColor = value;
                    this.OnPropertyUpdated(XAxisLabelTextColorPropertyName, oldValue, this.XAxisLabelTextColor);
                }
            }
        }
        #endregion
        #region YAxisLabelTextColor
        /// <summary>
        /// Same two-step route as the x label color, ending in ActualYAxisLabelTextColor and then
        /// the y label settings TextColor.
        /// </summary>
        private const string YAxisLabelTextColorPropertyName = "YAxisLabelTextColor";

        private Infragistics.Portable.Graphics.Media.Brush _YAxisLabelTextColor;

        /// <summary>
        /// Returns or sets the color of the y-axis labels.
        /// </summary>
        public Infragistics.Portable.Graphics.Media.Brush YAxisLabelTextColor
        {
            get
            {
                return this._YAxisLabelTextColor;
            }
            set
            {
                Infragistics.Portable.Graphics.Media.Brush oldValue = this.YAxisLabelTextColor;
                if (value != oldValue)
                {
                    this._YAxisLabelTextColor = value;
                    this.OnPropertyUpdated(YAxisLabelTextColorPropertyName, oldValue, this.YAxisLabelTextColor);
                }
            }
        }
        #endregion
        #region ActualXAxisLabelTextColor
        /// <summary>
        /// The resolved color that the axis actually receives. It is recomputed from
        /// XAxisLabelTextColor whenever that color, ActualItemsSource, ShouldDisplayMockData or
        /// ShouldUseSkeletonStyleForMockData changes, so it is refreshed against the current data
        /// and mock-data state.
        /// </summary>
        private const string ActualXAxisLabelTextColorPropertyName = "ActualXAxisLabelTextColor";

        private Infragistics.Portable.Graphics.Media.Brush _ActualXAxisLabelTextColor;

        /// <summary>
        /// Returns the resolved color of the x-axis labels.
        /// </summary>
        public Infragistics.Portable.Graphics.Media.Brush ActualXAxisLabelTextColor
        {
            get
            {
                return this._ActualXAxisLabelTextColor;
            }
            // Only code in the same assembly can assign this. The setter compares against the
            // field rather than the getter, which amounts to the same thing because the getter
            // returns the field.
            internal set
            {
                Infragistics.Portable.Graphics.Media.Brush oldValue = this._ActualXAxisLabelTextColor;
                if (value != oldValue)
                {
                    this._ActualXAxisLabelTextColor = value;
                    this.OnPropertyUpdated(ActualXAxisLabelTextColorPropertyName, oldValue, this.ActualXAxisLabelTextColor);
                }
            }
        }
        #endregion
        #region ActualYAxisLabelTextColor
        /// <summary>
        /// The y counterpart, refreshed by the same triggers and pushed to the y label settings
        /// TextColor when it changes.
        /// </summary>
        private const string ActualYAxisLabelTextColorPropertyName = "ActualYAxisLabelTextColor";

        private Infragistics.Portable.Graphics.Media.Brush _ActualYAxisLabelTextColor;

        /// <summary>
        /// Returns the resolved color of the y-axis labels.
        /// </summary>
        public Infragistics.Portable.Graphics.Media.Brush ActualYAxisLabelTextColor
        {
            get
            {
                return this._ActualYAxisLabelTextColor;
            }
            // Assembly-only setter. It raises a notification only when the resolved brush differs
            // from the stored one, so re-resolving to the same brush leaves the axis untouched.
            internal set
            {
                Infragistics.Portable.Graphics.Media.Brush oldValue = this._ActualYAxisLabelTextColor;
                if (value != oldValue)
                {
                    this._ActualYAxisLabelTextColor = value;
                    this.OnPropertyUpdated(ActualYAxisLabelTextColorPropertyName, oldValue, this.ActualYAxisLabelTextColor);
                }
            }
        }
        #endregion
        #region XAxisTitleMargin
        /// <summary>
        /// A change is written to TitleSettings.Margin through OnXAxisTitle in
        /// PropertyUpdatedOverride. This is separate from the four per-side title margins. The
        /// field has no initializer, so it starts at 0.
        /// </summary>
        private const string XAxisTitleMarginPropertyName = "XAxisTitleMargin";

        private double _XAxisTitleMargin;

        /// <summary>
        /// Returns or sets the margin around the x-axis title.
        /// </summary>
        [TreatAsDP]
        public double XAxisTitleMargin
        {
            get
            {
                return this._XAxisTitleMargin;
            }
            set
            {
                double oldValue = this.XAxisTitleMargin;
                if (value != oldValue)
                {
                    this._XAxisTitleMargin = value;
                    this.OnPropertyUpdated(XAxisTitleMarginPropertyName, oldValue, this.XAxisTitleMargin);
                }
            }
        }
        #endregion
        #region YAxisTitleMargin
        /// <summary>
        /// The y title margin follows the same route to the y TitleSettings.Margin and also starts
        /// at 0.
        /// </summary>
        private const string YAxisTitleMarginPropertyName = "YAxisTitleMargin";

        private double _YAxisTitleMargin;

        /// <summary>
        /// Returns or sets the margin around the y-axis title.
        /// </summary>
        [TreatAsDP]
        public double YAxisTitleMargin
        {
            get
            {
                return this._YAxisTitleMargin;
            }
            set
            {
                double oldValue = this.YAxisTitleMargin;
                if (value != oldValue)
                {
                    this._YAxisTitleMargin = value;
                    this.OnPropertyUpdated(YAxisTitleMarginPropertyName, oldValue, this.YAxisTitleMargin);
                }
            }
        }
        #endregion
        #region XAxisTitleLeftMargin
        /// <summary>
        /// Starts at NaN. A change is written to the x TitleSettings.LeftMargin through
        /// OnXAxisTitle. NaN never equals itself, so assigning NaN while the value is already NaN
        /// still passes the != check and raises a notification.
        /// </summary>
        private const string XAxisTitleLeftMarginPropertyName = "XAxisTitleLeftMargin";

        /// <summary>
        /// Returns or sets the left margin of the x-axis title.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(double.NaN)]
        public double XAxisTitleLeftMargin
        {
            get
            {
                return this._XAxisTitleLeftMargin;
            }
            set
            {
                double oldValue = this.XAxisTitleLeftMargin;
                if (value != oldValue)
                {
                    this._XAxisTitleLeftMargin = value;
                    this.OnPropertyUpdated(XAxisTitleLeftMarginPropertyName, oldValue, this.XAxisTitleLeftMargin);
                }
            }
        }
        #endregion
        #region YAxisTitleLeftMargin
        /// <summary>
        /// Starts at NaN. A change goes to the y TitleSettings.LeftMargin through OnYAxisTitle in
        /// PropertyUpdatedOverride.
        /// </summary>
        private const string YAxisTitleLeftMarginPropertyName = "YAxisTitleLeftMargin";

        /// <summary>
        /// Returns or sets the left margin of the y-axis title.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(double.NaN)]
        public double YAxisTitleLeftMargin
        {
            get
            {
                return this._YAxisTitleLeftMargin;
            }
            set
            {
                double oldValue = this.YAxisTitleLeftMargin;
                if (value != oldValue)
                {
                    this._YAxisTitleLeftMargin = value;
                    this.OnPropertyUpdated(YAxisTitleLeftMarginPropertyName, oldValue, this.YAxisTitleLeftMargin);
                }
            }
        }
        #endregion
        #region XAxisTitleTopMargin
        /// <summary>
        /// Starts at NaN. A change is written to the x TitleSettings.TopMargin.
        /// </summary>
        private const string XAxisTitleTopMarginPropertyName = "XAxisTitleTopMargin";

        /// <summary>
        /// Returns or sets the top margin of the x-axis title.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(double.NaN)]
        public double XAxisTitleTopMargin
        {
            get
            {
                return this._XAxisTitleTopMargin;
            }
            set
            {
                double oldValue = this.XAxisTitleTopMargin;
                if (value != oldValue)
                {
                    this._XAxisTitleTopMargin = value;
                    this.OnPropertyUpdated(XAxisTitleTopMarginPropertyName, oldValue, this.XAxisTitleTopMargin);
                }
            }
        }
        #endregion
        #region YAxisTitleTopMargin
        /// <summary>
        /// Starts at NaN. A change is written to the y TitleSettings.TopMargin.
        /// </summary>
        private const string YAxisTitleTopMarginPropertyName = "YAxisTitleTopMargin";

        /// <summary>
        /// Returns or sets the top margin of the y-axis title.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(double.NaN)]
        public double YAxisTitleTopMargin
        {
            get
            {
                return this._YAxisTitleTopMargin;
            }
            set
            {
                double oldValue = this.YAxisTitleTopMargin;
                if (value != oldValue)
                {
                    this._YAxisTitleTopMargin = value;
                    this.OnPropertyUpdated(YAxisTitleTopMarginPropertyName, oldValue, this.YAxisTitleTopMargin);
                }
            }
        }
        #endregion
        #region XAxisTitleRightMargin
        /// <summary>
        /// Starts at NaN. A change is written to the x TitleSettings.RightMargin.
        /// </summary>
        private const string XAxisTitleRightMarginPropertyName = "XAxisTitleRightMargin";

        /// <summary>
        /// Returns or sets the right margin of the x-axis title.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(double.NaN)]
        public double XAxisTitleRightMargin
        {
            get
            {
                return this._XAxisTitleRightMargin;
            }
            set
            {
                double oldValue = this.XAxisTitleRightMargin;
                if (value != oldValue)
                {
                    this._XAxisTitleRightMargin = value;
                    this.OnPropertyUpdated(XAxisTitleRightMarginPropertyName, oldValue, this.XAxisTitleRightMargin);
                }
            }
        }
        #endregion
        #region YAxisTitleRightMargin
        /// <summary>
        /// Starts at NaN. A change is written to the y TitleSettings.RightMargin.
        /// </summary>
        private const string YAxisTitleRightMarginPropertyName = "YAxisTitleRightMargin";

        /// <summary>
        /// Returns or sets the right margin of the y-axis title.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(double.NaN)]
        public double YAxisTitleRightMargin
        {
            get
            {
                return this._YAxisTitleRightMargin;
            }
            set
            {
                double oldValue = this.YAxisTitleRightMargin;
                if (value != oldValue)
                {
                    this._YAxisTitleRightMargin = value;
                    this.OnPropertyUpdated(YAxisTitleRightMarginPropertyName, oldValue, this.YAxisTitleRightMargin);
                }
            }
        }
        #endregion
        #region XAxisTitleBottomMargin
        /// <summary>
        /// Starts at NaN. A change is written to the x TitleSettings.BottomMargin.
        /// </summary>
        private const string XAxisTitleBottomMarginPropertyName = "XAxisTitleBottomMargin";

        /// <summary>
        /// Returns or sets the bottom margin of the x-axis title.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(double.NaN)]
        public double XAxisTitleBottomMargin
        {
            get
            {
                return this._XAxisTitleBottomMargin;
            }
            set
            {
                double oldValue = this.XAxisTitleBottomMargin;
                if (value != oldValue)
                {
                    this._XAxisTitleBottomMargin = value;
                    this.OnPropertyUpdated(XAxisTitleBottomMarginPropertyName, oldValue, this.XAxisTitleBottomMargin);
                }
            }
        }
        #endregion
        #region YAxisTitleBottomMargin
        /// <summary>
        /// Starts at NaN. A change is written to the y TitleSettings.BottomMargin.
        /// </summary>
        private const string YAxisTitleBottomMarginPropertyName = "YAxisTitleBottomMargin";

        /// <summary>
        /// Returns or sets the bottom margin of the y-axis title.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(double.NaN)]
        public double YAxisTitleBottomMargin
        {
            get
            {
                return this._YAxisTitleBottomMargin;
            }
            set
            {
                double oldValue = this.YAxisTitleBottomMargin;
                if (value != oldValue)
                {
                    this._YAxisTitleBottomMargin = value;
                    this.OnPropertyUpdated(YAxisTitleBottomMarginPropertyName, oldValue, this.YAxisTitleBottomMargin);
                }
            }
        }
        #endregion
        #region XAxisTitleTextColor
        /// <summary>
        /// Title colors are applied as given. PropertyUpdatedOverride writes XAxisTitleTextColor to
        /// the x TitleSettings.TextColor without the resolution step used for label colors.
        /// </summary>
        private const string XAxisTitleTextColorPropertyName = "XAxisTitleTextColor";

        private Infragistics.Portable.Graphics.Media.Brush _XAxisTitleTextColor;

        /// <summary>
        /// Returns or sets the color of the x-axis title.
        /// </summary>
        public Infragistics.Portable.Graphics.Media.Brush XAxisTitleTextColor
        {
            get
            {
                return this._XAxisTitleTextColor;
            }
            set
            {
                Infragistics.Portable.Graphics.Media.Brush oldValue = this.XAxisTitleTextColor;
                if (value != oldValue)
                {
                    this._XAxisTitleTextColor = value;
                    this.OnPropertyUpdated(XAxisTitleTextColorPropertyName, oldValue, this.XAxisTitleTextColor);
                }
            }
        }
        #endregion
        #region YAxisTitleTextColor
        /// <summary>
        /// A change is written directly to the y TitleSettings.TextColor through OnYAxisTitle.
        /// </summary>
        private const string YAxisTitleTextColorPropertyName = "YAxisTitleTextColor";

        private Infragistics.Portable.Graphics.Media.Brush _YAxisTitleTextColor;

        /// <summary>
        /// Returns or sets the color of the y-axis title.
        /// </summary>
        public Infragistics.Portable.Graphics.Media.Brush YAxisTitleTextColor
        {
            get
            {
                return this._YAxisTitleTextColor;
            }
            set
            {
                Infragistics.Portable.Graphics.Media.Brush oldValue = this.YAxisTitleTextColor;
                if (value != oldValue)
                {
                    this._YAxisTitleTextColor = value;
                    this.OnPropertyUpdated(YAxisTitleTextColorPropertyName, oldValue, this.YAxisTitleTextColor);
                }
            }
        }
        #endregion
#endregion

#region DefaultStrokes

        #region XAxisMajorStrokePropertyName
        /// <summary>
        /// Internal rather than private, so other types in the assembly can refer to this name. The
        /// OnPropertyUpdated case for it also passes the property name on to OnXAxis. This class
        /// ignores that name, but an override of the two-argument OnXAxis receives it.
        /// </summary>
        internal const string XAxisMajorStrokePropertyName = "XAxisMajorStroke";
        #endregion //XAxisMajorStrokePropertyName

        #region XAxisMajorStroke

        private Infragistics.Portable.Graphics.Media.Brush _XAxisMajorStroke;

        /// <summary>
        /// Returns or sets the brush for x-axis major stroke.
        /// </summary>
        public Infragistics.Portable.Graphics.Media.Brush XAxisMajorStroke
        {
            get
            {
                return this._XAxisMajorStroke;
            }
            set
            {
                Infragistics.Portable.Graphics.Media.Brush oldValue = this.XAxisMajorStroke;
                if (value != oldValue)
                {
                    this._XAxisMajorStroke = value;
                    this.OnPropertyUpdated(XAxisMajorStrokePropertyName, oldValue, this.XAxisMajorStroke);
                }
            }
        }

        #endregion
        #region YAxisMajorStrokePropertyName
        /// <summary>
        /// A change is written to the y axis MajorStroke by OnPropertyUpdated through the
        /// one-argument OnYAxis, which forwards subCharts as true.
        /// </summary>
        private const string YAxisMajorStrokePropertyName = "YAxisMajorStroke";
        #endregion //YAxisMajorStrokePropertyName

        #region YAxisMajorStroke

        private Infragistics.Portable.Graphics.Media.Brush _YAxisMajorStroke;

        /// <summary>
        /// Returns or sets the brush for y-axis major stroke.
        /// </summary>
        public Infragistics.Portable.Graphics.Media.Brush YAxisMajorStroke
        {
            get
            {
                return this._YAxisMajorStroke;
            }
            set
            {
                Infragistics.Portable.Graphics.Media.Brush oldValue = this.YAxisMajorStroke;
                if (value != oldValue)
                {
                    this._YAxisMajorStroke = value;
                    this.OnPropertyUpdated(YAxisMajorStrokePropertyName, oldValue, this.YAxisMajorStroke);
                }
            }
        }

        #endregion
        #region XAxisMajorStrokeThickness
        /// <summary>
        /// Internal, like the major stroke name. Its OnPropertyUpdated case likewise forwards the
        /// property name to OnXAxis.
        /// </summary>
        internal const string XAxisMajorStrokeThicknessPropertyName = "XAxisMajorStrokeThickness";

        /// <summary>
        /// Returns or sets a value that indicates the thickness of x-axis major stroke thickness.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(1.0)]
        public double XAxisMajorStrokeThickness
        {
            get
            {
                return this._XAxisMajorStrokeThickness;
            }
            set
            {
                double oldValue = this.XAxisMajorStrokeThickness;
                if (value != oldValue)
                {
                    this._XAxisMajorStrokeThickness = value;
                    this.OnPropertyUpdated(XAxisMajorStrokeThicknessPropertyName, oldValue, this.XAxisMajorStrokeThickness);
                }
            }
        }
        #endregion
        #region YAxisMajorStrokeThickness
        /// <summary>
        /// Starts at the pixel-unit conversion of 1. A change is written to the y axis
        /// MajorStrokeThickness.
        /// </summary>
        private const string YAxisMajorStrokeThicknessPropertyName = "YAxisMajorStrokeThickness";

        /// <summary>
        /// Returns or sets a value that indicates the thickness of y-axis major stroke thickness.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(1.0)]
        public double YAxisMajorStrokeThickness
        {
            get
            {
                return this._YAxisMajorStrokeThickness;
            }
            set
            {
                double oldValue = this.YAxisMajorStrokeThickness;
                if (value != oldValue)
                {
                    this._YAxisMajorStrokeThickness = value;
                    this.OnPropertyUpdated(YAxisMajorStrokeThicknessPropertyName, oldValue, this.YAxisMajorStrokeThickness);
                }
            }
        }
        #endregion
        #region XAxisMinorStrokeThickness
        /// <summary>
        /// Starts at the pixel-unit conversion of 1. A change goes to the x axis
        /// MinorStrokeThickness.
        /// </summary>
        private const string XAxisMinorStrokeThicknessPropertyName = "XAxisMinorStrokeThickness";

        /// <summary>
        /// Returns or sets a value that indicates the thickness of x-axis minor stroke thickness.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(1.0)]
        public double XAxisMinorStrokeThickness
        {
            get
            {
                return this._XAxisMinorStrokeThickness;
            }
            set
            {
                double oldValue = this.XAxisMinorStrokeThickness;
                if (value != oldValue)
                {
                    this._XAxisMinorStrokeThickness = value;
                    this.OnPropertyUpdated(XAxisMinorStrokeThicknessPropertyName, oldValue, this.XAxisMinorStrokeThickness);
                }
            }
        }
        #endregion
        #region YAxisMinorStrokeThickness
        /// <summary>
        /// Starts at the pixel-unit conversion of 1. A change goes to the y axis
        /// MinorStrokeThickness.
        /// </summary>
        private const string YAxisMinorStrokeThicknessPropertyName = "YAxisMinorStrokeThickness";

        /// <summary>
        /// Returns or sets a value that indicates the thickness of y-axis minor stroke thickness.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(1.0)]
        public double YAxisMinorStrokeThickness
        {
            get
            {
                return this._YAxisMinorStrokeThickness;
            }
            set
            {
                double oldValue = this.YAxisMinorStrokeThickness;
                if (value != oldValue)
                {
                    this._YAxisMinorStrokeThickness = value;
                    this.OnPropertyUpdated(YAxisMinorStrokeThicknessPropertyName, oldValue, this.YAxisMinorStrokeThickness);
                }
            }
        }
        #endregion
        #region XAxisStripPropertyName
        /// <summary>
        /// Strip brushes go straight to Axis.Strip, during InitializeXAxis and on later changes
        /// through OnXAxis.
        /// </summary>
        private const string XAxisStripPropertyName = "XAxisStrip";
        #endregion //XAxisStripPropertyName

        #region XAxisStrip

        private Infragistics.Portable.Graphics.Media.Brush _XAxisStrip;

        /// <summary>
        /// Returns or sets the brush for default x-axis strip.
        /// </summary>
        public Infragistics.Portable.Graphics.Media.Brush XAxisStrip
        {
            get
            {
                return this._XAxisStrip;
            }
            set
            {
                Infragistics.Portable.Graphics.Media.Brush oldValue = this.XAxisStrip;
                if (value != oldValue)
                {
                    this._XAxisStrip = value;
                    this.OnPropertyUpdated(XAxisStripPropertyName, oldValue, this.XAxisStrip);
                }
            }
        }

        #endregion
        #region YAxisStripPropertyName
        /// <summary>
        /// A change is written to the y axis Strip through OnYAxis.
        /// </summary>
        private const string YAxisStripPropertyName = "YAxisStrip";
        #endregion //YAxisStripPropertyName

        #region YAxisStrip

        private Infragistics.Portable.Graphics.Media.Brush _YAxisStrip;

        /// <summary>
        /// Returns or sets the brush for default y-axis strip.
        /// </summary>
        public Infragistics.Portable.Graphics.Media.Brush YAxisStrip
        {
            get
            {
                return this._YAxisStrip;
            }
            set
            {
                Infragistics.Portable.Graphics.Media.Brush oldValue = this.YAxisStrip;
                if (value != oldValue)
                {
                    this._YAxisStrip = value;
                    this.OnPropertyUpdated(YAxisStripPropertyName, oldValue, this.YAxisStrip);
                }
            }
        }

        #endregion
        #region XAxisStrokePropertyName
        /// <summary>
        /// The axis line brush is copied to Axis.Stroke during initialization and on change.
        /// </summary>
        private const string XAxisStrokePropertyName = "XAxisStroke";
        #endregion //XAxisStrokePropertyName

        #region XAxisStroke

        private Infragistics.Portable.Graphics.Media.Brush _XAxisStroke;

        /// <summary>
        /// Returns or sets the brush for x-axis stroke.
        /// </summary>
        public Infragistics.Portable.Graphics.Media.Brush XAxisStroke
        {
            get
            {
                return this._XAxisStroke;
            }
            set
            {
                Infragistics.Portable.Graphics.Media.Brush oldValue = this.XAxisStroke;
                if (value != oldValue)
                {
                    this._XAxisStroke = value;
                    this.OnPropertyUpdated(XAxisStrokePropertyName, oldValue, this.XAxisStroke);
                }
            }
        }

        #endregion
        #region YAxisStrokePropertyName
        /// <summary>
        /// A change is written to the y axis Stroke.
        /// </summary>
        private const string YAxisStrokePropertyName = "YAxisStroke";
        #endregion //YAxisStrokePropertyName

        #region YAxisStroke

        private Infragistics.Portable.Graphics.Media.Brush _YAxisStroke;

        /// <summary>
        /// Returns or sets the brush for y-axis stroke.
        /// </summary>
        public Infragistics.Portable.Graphics.Media.Brush YAxisStroke
        {
            get
            {
                return this._YAxisStroke;
            }
            set
            {
                Infragistics.Portable.Graphics.Media.Brush oldValue = this.YAxisStroke;
                if (value != oldValue)
                {
                    this._YAxisStroke = value;
                    this.OnPropertyUpdated(YAxisStrokePropertyName, oldValue, this.YAxisStroke);
                }
            }
        }

        #endregion
        #region XAxisStrokeThicknessPropertyName
        /// <summary>
        /// Starts at the pixel-unit conversion of 1. A change goes to the x axis StrokeThickness.
        /// </summary>
        private const string XAxisStrokeThicknessPropertyName = "XAxisStrokeThickness";
        #endregion //XAxisStrokeThicknessPropertyName

        #region XAxisStrokeThickness

        /// <summary>
        /// Returns or sets a value that indicates the thickness of x-axis stroke thickness.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(1.0)]
        public double XAxisStrokeThickness
        {
            get
            {
                return this._XAxisStrokeThickness;
            }
            set
            {
                double oldValue = this.XAxisStrokeThickness;
                if (value != oldValue)
                {
                    this._XAxisStrokeThickness = value;
                    this.OnPropertyUpdated(XAxisStrokeThicknessPropertyName, oldValue, this.XAxisStrokeThickness);
                }
            }
        }

        #endregion
        #region YAxisStrokeThicknessPropertyName
        /// <summary>
        /// Starts at the pixel-unit conversion of 1. A change goes to the y axis StrokeThickness.
        /// </summary>
        private const string YAxisStrokeThicknessPropertyName = "YAxisStrokeThickness";
        #endregion //YAxisStrokeThicknessPropertyName

        #region YAxisStrokeThickness

        /// <summary>
        /// Returns or sets a value that indicates the thickness of y-axis stroke thickness.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(1.0)]
        public double YAxisStrokeThickness
        {
            get
            {
                return this._YAxisStrokeThickness;
            }
            set
            {
                double oldValue = this.YAxisStrokeThickness;
                if (value != oldValue)
                {
                    this._YAxisStrokeThickness = value;
                    this.OnPropertyUpdated(YAxisStrokeThicknessPropertyName, oldValue, this.YAxisStrokeThickness);
                }
            }
        }
        #endregion
        #region XAxisTickLengthPropertyName
        /// <summary>
        /// Starts at the pixel-unit conversion of 8, while the y tick length starts at 0, so by
        /// default only the x axis gets a nonzero TickLength.
        /// </summary>
        private const string XAxisTickLengthPropertyName = "XAxisTickLength";
        #endregion //XAxisTickLengthPropertyName

        #region XAxisTickLength

        /// <summary>
        /// Returns or sets the length of the x-axis tick.
        /// </summary>
        [WidgetDefaultNumber(8.0)]
        [TreatAsDP]
        public double XAxisTickLength
        {
            get
            {
                return this._XAxisTickLength;
            }
            set
            {
                double oldValue = this.XAxisTickLength;
                if (value != oldValue)
                {
                    this._XAxisTickLength = value;
                    this.OnPropertyUpdated(XAxisTickLengthPropertyName, oldValue, this.XAxisTickLength);
                }
            }
        }

        #endregion
        #region YAxisTickLengthPropertyName
        private const string YAxisTickLengthPropertyName = "YAxisTickLength";
        #endregion //YAxisTickLengthPropertyName

        #region YAxisTickLength

        /// <summary>
        /// A plain 0 with no pixel-unit conversion, copied to the y axis TickLength at
        /// initialization.
        /// </summary>
        private double _YAxisTickLength = 0;

        /// <summary>
        /// Returns or sets the length of the y-axis tick.
        /// </summary>
        [WidgetDefaultNumber(0.0)]
        [TreatAsDP]
        public double YAxisTickLength
        {
            get
            {
                return this._YAxisTickLength;
            }
            set
            {
                double oldValue = this.YAxisTickLength;
                if (value != oldValue)
                {
                    this._YAxisTickLength = value;
                    this.OnPropertyUpdated(YAxisTickLengthPropertyName, oldValue, this.YAxisTickLength);
                }
            }
        }

        #endregion
        #region XAxisTickStrokePropertyName
        /// <summary>
        /// A change is written to the x axis TickStroke through OnXAxis.
        /// </summary>
        private const string XAxisTickStrokePropertyName = "XAxisTickStroke";
        #endregion //XAxisTickStrokePropertyName

        #region XAxisTickStroke

        private Infragistics.Portable.Graphics.Media.Brush _XAxisTickStroke;

        /// <summary>
        /// Returns or sets the brush for x-axis tick stroke.
        /// </summary>
        public Infragistics.Portable.Graphics.Media.Brush XAxisTickStroke
        {
            get
            {
                return this._XAxisTickStroke;
            }
            set
            {
                Infragistics.Portable.Graphics.Media.Brush oldValue = this.XAxisTickStroke;
                if (value != oldValue)
                {
                    this._XAxisTickStroke = value;
                    this.OnPropertyUpdated(XAxisTickStrokePropertyName, oldValue, this.XAxisTickStroke);
                }
            }
        }

        #endregion
        #region YAxisTickStrokePropertyName
        /// <summary>
        /// A change is written to the y axis TickStroke through OnYAxis.
        /// </summary>
        private const string YAxisTickStrokePropertyName = "YAxisTickStroke";
        #endregion //YAxisTickStrokePropertyName

        #region YAxisTickStroke

        private Infragistics.Portable.Graphics.Media.Brush _YAxisTickStroke;

        /// <summary>
        /// Returns or sets the brush for y-axis tick stroke.
        /// </summary>
        public Infragistics.Portable.Graphics.Media.Brush YAxisTickStroke
        {
            get
            {
                return this._YAxisTickStroke;
            }
            set
            {
                Infragistics.Portable.Graphics.Media.Brush oldValue = this.YAxisTickStroke;
                if (value != oldValue)
                {
                    this._YAxisTickStroke = value;
                    this.OnPropertyUpdated(YAxisTickStrokePropertyName, oldValue, this.YAxisTickStroke);
                }
            }
        }

        #endregion
        #region XAxisTickStrokeThicknessPropertyName
        /// <summary>
        /// Starts at the pixel-unit conversion of 1. A change goes to the x axis
        /// TickStrokeThickness.
        /// </summary>
        private const string XAxisTickStrokeThicknessPropertyName = "XAxisTickStrokeThickness";
        #endregion //XAxisTickStrokeThicknessPropertyName

        #region XAxisTickStrokeThickness

        /// <summary>
        /// Returns or sets a value that indicates the thickness of x-axis tick stroke thickness.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(1.0)]
        public double XAxisTickStrokeThickness
        {
            get
            {
                return this._XAxisTickStrokeThickness;
            }
            set
            {
                double oldValue = this.XAxisTickStrokeThickness;
                if (value != oldValue)
                {
                    this._XAxisTickStrokeThickness = value;
                    this.OnPropertyUpdated(XAxisTickStrokeThicknessPropertyName, oldValue, this.XAxisTickStrokeThickness);
                }
            }
        }
        #endregion
        #region YAxisTickStrokeThicknessPropertyName
        /// <summary>
        /// Starts at the pixel-unit conversion of 1. A change goes to the y axis
        /// TickStrokeThickness.
        /// </summary>
        private const string YAxisTickStrokeThicknessPropertyName = "YAxisTickStrokeThickness";
        #endregion //YAxisTickStrokeThicknessPropertyName

        #region YAxisTickStrokeThickness

        /// <summary>
        /// Returns or sets a value that indicates the thickness of y-axis tick stroke thickness.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(1.0)]
        public double YAxisTickStrokeThickness
        {
            get
            {
                return this._YAxisTickStrokeThickness;
            }
            set
            {
                double oldValue = this.YAxisTickStrokeThickness;
                if (value != oldValue)
                {
                    this._YAxisTickStrokeThickness = value;
                    this.OnPropertyUpdated(YAxisTickStrokeThicknessPropertyName, oldValue, this.YAxisTickStrokeThickness);
                }
            }
        }
        #endregion
#endregion

#region Title

        #region XAxisTitlePropertyName
        /// <summary>
        /// During initialization the title text is copied only when the axis being initialized is
        /// the one GetXAxis returns. Later changes go through OnXAxis in OnPropertyUpdated. String
        /// comparison in the setter is by value.
        /// </summary>
        private const string XAxisTitlePropertyName = "XAxisTitle";
        #endregion //XAxisTitlePropertyName

        #region XAxisTitle

        private string _XAxisTitle;

        /// <summary>
        /// Returns or sets the x-axis title.
        /// </summary>
        public string XAxisTitle
        {
            get
            {
                return this._XAxisTitle;
            }
            set
            {
                string oldValue = this.XAxisTitle;
                if (value != oldValue)
                {
                    this._XAxisTitle = value;
                    this.OnPropertyUpdated(XAxisTitlePropertyName, oldValue, this.XAxisTitle);
                }
            }
        }

        #endregion
        #region YAxisTitlePropertyName
        /// <summary>
        /// Y title changes call OnYAxis with subCharts set to false. Every other y case passes true
        /// through the one-argument overload. This class ignores the flag, but overrides of OnYAxis
        /// receive it.
        /// </summary>
        private const string YAxisTitlePropertyName = "YAxisTitle";
        #endregion //YAxisTitlePropertyName

        #region YAxisTitle

        private string _YAxisTitle;

        /// <summary>
        /// Returns or sets the y-axis title.
        /// </summary>
        public string YAxisTitle
        {
            get
            {
                return this._YAxisTitle;
            }
            set
            {
                string oldValue = this.YAxisTitle;
                if (value != oldValue)
                {
                    this._YAxisTitle = value;
                    this.OnPropertyUpdated(YAxisTitlePropertyName, oldValue, this.YAxisTitle);
                }
            }
        }
        #endregion
#endregion

#region Negative space
        #region XAxisMinorStrokePropertyName
        /// <summary>
        /// A change is written to the x axis MinorStroke. InitializeXAxis also copies it alongside
        /// the major stroke.
        /// </summary>
        private const string XAxisMinorStrokePropertyName = "XAxisMinorStroke";
        #endregion //XAxisMinorStrokePropertyName

        #region XAxisMinorStroke

        private Infragistics.Portable.Graphics.Media.Brush _XAxisMinorStroke;

        /// <summary>
        /// Returns or sets the brush for the x-axis minor stroke.
        /// </summary>
        public Infragistics.Portable.Graphics.Media.Brush XAxisMinorStroke
        {
            get
            {
                return this._XAxisMinorStroke;
            }
            set
            {
                Infragistics.Portable.Graphics.Media.Brush oldValue = this.XAxisMinorStroke;
                if (value != oldValue)
                {
                    this._XAxisMinorStroke = value;
                    this.OnPropertyUpdated(XAxisMinorStrokePropertyName, oldValue, this.XAxisMinorStroke);
                }
            }
        }

        #endregion
        #region YAxisMinorStrokePropertyName
        /// <summary>
        /// A change is written to the y axis MinorStroke through OnYAxis.
        /// </summary>
        private const string YAxisMinorStrokePropertyName = "YAxisMinorStroke";
        #endregion //YAxisMinorStrokePropertyName

        #region YAxisMinorStroke

        private Infragistics.Portable.Graphics.Media.Brush _YAxisMinorStroke;

        /// <summary>
        /// Returns or sets the brush for the y-axis minor stroke.
        /// </summary>
        public Infragistics.Portable.Graphics.Media.Brush YAxisMinorStroke
        {
            get
            {
                return this._YAxisMinorStroke;
            }
            set
            {
                Infragistics.Portable.Graphics.Media.Brush oldValue = this.YAxisMinorStroke;
                if (value != oldValue)
                {
                    this._YAxisMinorStroke = value;
                    this.OnPropertyUpdated(YAxisMinorStrokePropertyName, oldValue, this.YAxisMinorStroke);
                }
            }
        }

        #endregion
#endregion

#region Axes Lists

        #region XAxisLabelAnglePropertyName
        /// <summary>
        /// No initializer, so x labels start at angle 0. InitializeXAxis copies it into the label
        /// settings Angle, replacing the axis default seeded on creation, and later changes go
        /// through OnXAxisLabel.
        /// </summary>
        private const string XAxisLabelAnglePropertyName = "XAxisLabelAngle";
        #endregion //XAxisLabelAnglePropertyName

        #region XAxisLabelAngle

        private double _XAxisLabelAngle;

        /// <summary>
        /// Returns or sets the angle of x-axis labels.
        /// </summary>
        public double XAxisLabelAngle
        {
            get
            {
                return this._XAxisLabelAngle;
            }
            set
            {
                double oldValue = this.XAxisLabelAngle;
                if (value != oldValue)
                {
                    this._XAxisLabelAngle = value;
                    this.OnPropertyUpdated(XAxisLabelAnglePropertyName, oldValue, this.XAxisLabelAngle);
                }
            }
        }

        #endregion
        #region YAxisLabelAnglePropertyName
        /// <summary>
        /// Starts at 0 as well. Copied into the y label settings Angle at initialization and on
        /// change.
        /// </summary>
        private const string YAxisLabelAnglePropertyName = "YAxisLabelAngle";
        #endregion //YAxisLabelAnglePropertyName

        #region YAxisLabelAngle

        private double _YAxisLabelAngle;

        /// <summary>
        /// Returns or sets the angle of y-axis labels.
        /// </summary>
        public double YAxisLabelAngle
        {
            get
            {
                return this._YAxisLabelAngle;
            }
            set
            {
                double oldValue = this.YAxisLabelAngle;
                if (value != oldValue)
                {
                    this._YAxisLabelAngle = value;
                    this.OnPropertyUpdated(YAxisLabelAnglePropertyName, oldValue, this.YAxisLabelAngle);
                }
            }
        }

        #endregion
        #region XAxisExtentPropertyName
        /// <summary>
        /// At initialization this is copied to the label settings Extent only when it differs from
        /// the current Extent. A later change writes it without that comparison.
        /// </summary>
        private const string XAxisExtentPropertyName = "XAxisExtent";
        #endregion //XAxisExtentPropertyName

        #region XAxisExtent

        /// <summary>
        /// Returns or sets the max width/height of x-axis labels.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(double.NaN)]
        public double XAxisExtent
        {
            get
            {
                return this._XAxisExtent;
            }
            set
            {
                double oldValue = this.XAxisExtent;
                if (value != oldValue)
                {
                    this._XAxisExtent = value;
                    this.OnPropertyUpdated(XAxisExtentPropertyName, oldValue, this.XAxisExtent);
                }
            }
        }

        #endregion
        #region YAxisExtentPropertyName
        /// <summary>
        /// Same handling as the x extent, applied to the y label settings.
        /// </summary>
        private const string YAxisExtentPropertyName = "YAxisExtent";
        #endregion //YAxisExtentPropertyName

        #region YAxisExtent

        /// <summary>
        /// Returns or sets the max width/height of y-axis labels.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber(double.NaN)]
        public double YAxisExtent
        {
            get
            {
                return this._YAxisExtent;
            }
            set
            {
                double oldValue = this.YAxisExtent;
                if (value != oldValue)
                {
                    this._YAxisExtent = value;
                    this.OnPropertyUpdated(YAxisExtentPropertyName, oldValue, this.YAxisExtent);
                }
            }
        }

        #endregion
        #region XAxisTitleAnglePropertyName
        private const string XAxisTitleAnglePropertyName = "XAxisTitleAngle";
        #endregion //XAxisTitleAnglePropertyName

        #region XAxisTitleAngle

        /// <summary>
        /// Starts at 0. It reaches the x TitleSettings.Angle in InitializeXAxis and, on change,
        /// through OnXAxisTitle.
        /// </summary>
        private double _XAxisTitleAngle = 0;

        /// <summary>
        /// Returns or sets the angle of x-axis title.
        /// </summary>
        [WidgetDefaultNumber(0.0)]
        public double XAxisTitleAngle
        {
            get
            {
                return this._XAxisTitleAngle;
            }
            set
            {
                double oldValue = this.XAxisTitleAngle;
                if (value != oldValue)
                {
                    this._XAxisTitleAngle = value;
                    this.OnPropertyUpdated(XAxisTitleAnglePropertyName, oldValue, this.XAxisTitleAngle);
                }
            }
        }

        #endregion
        #region YAxisTitleAnglePropertyName
        /// <summary>
        /// The backing field starts at -90. A change is written to the y TitleSettings.Angle
        /// through OnYAxisTitle.
        /// </summary>
        private const string YAxisTitleAnglePropertyName = "YAxisTitleAngle";
        #endregion //YAxisTitleAnglePropertyName

        #region YAxisTitleAngle

        /// <summary>
        /// Returns or sets the angle of y-axis titles.
        /// </summary>
        [WidgetDefaultNumber(-90.0)]
        public double YAxisTitleAngle
        {
            get
            {
                return this._YAxisTitleAngle;
            }
            set
            {
                double oldValue = this.YAxisTitleAngle;
                if (value != oldValue)
                {
                    this._YAxisTitleAngle = value;
                    this.OnPropertyUpdated(YAxisTitleAnglePropertyName, oldValue, this.YAxisTitleAngle);
                }
            }
        }

        #endregion
        #region XAxisInvertedPropertyName
        /// <summary>
        /// In this class, Axis.IsInverted is written only from the OnPropertyUpdated case for this
        /// name. GetScaledValueX and GetUnscaledValueX read axis.IsInverted when they build
        /// ScalerParams, so the flag feeds into those conversions.
        /// </summary>
        private const string XAxisInvertedPropertyName = "XAxisInverted";
        #endregion //XAxisInvertedPropertyName

        #region XAxisInverted

        private bool _XAxisInverted = false;

        /// <summary>
        /// Returns or sets true if x-axis is inverted.
        /// </summary>
        public bool XAxisInverted
        {
            get
            {
                return this._XAxisInverted;
            }
            set
            {
                bool oldValue = this.XAxisInverted;
                if (value != oldValue)
                {
                    this._XAxisInverted = value;
                    this.OnPropertyUpdated(XAxisInvertedPropertyName, oldValue, this.XAxisInverted);
                }
            }
        }
        #endregion
        #region YAxisInvertedPropertyName
        /// <summary>
        /// Same for the y axis. It feeds into GetScaledValueY and GetUnscaledValueY through the
        /// axis IsInverted flag.
        /// </summary>
        private const string YAxisInvertedPropertyName = "YAxisInverted";
        #endregion //YAxisInvertedPropertyName

        #region YAxisInverted

        private bool _YAxisInverted = false;

        /// <summary>
        /// Returns or sets true if y-axis is inverted.
        /// </summary>
        public bool YAxisInverted
        {
            get
            {
                return this._YAxisInverted;
            }
            set
            {
                bool oldValue = this.YAxisInverted;
                if (value != oldValue)
                {
                    this._YAxisInverted = value;
                    this.OnPropertyUpdated(YAxisInvertedPropertyName, oldValue, this.YAxisInverted);
                }
            }
        }
        #endregion
#endregion

#region Alignment
        #region XAxisTitleAlignmentPropertyName
        /// <summary>
        /// The x title takes a horizontal alignment and the y title a vertical one. Each is written
        /// to its TitleSettings during initialization and again on change.
        /// </summary>
        private const string XAxisTitleAlignmentPropertyName = "XAxisTitleAlignment";
        #endregion //XAxisTitleAlignmentPropertyName

        #region XAxisTitleAlignment

        /// <summary>
        /// Returns or sets the horizontal alignment of x-axis title.
        /// </summary>
        [WidgetDefaultString("center")]
        public Infragistics.Portable.Components.UI.HorizontalAlignment XAxisTitleAlignment
        {
            get
            {
                return this._XAxisTitleAlignment;
            }
            set
            {
                Infragistics.Portable.Components.UI.HorizontalAlignment oldValue = this.XAxisTitleAlignment;
                if (value != oldValue)
                {
                    this._XAxisTitleAlignment = value;
                    this.OnPropertyUpdated(XAxisTitleAlignmentPropertyName, oldValue, this.XAxisTitleAlignment);
                }
            }
        }

        #endregion
        #region YAxisTitleAlignmentPropertyName
        /// <summary>
        /// A change is written to the y TitleSettings.VerticalAlignment through OnYAxisTitle.
        /// </summary>
        private const string YAxisTitleAlignmentPropertyName = "YAxisTitleAlignment";
        #endregion //YAxisTitleAlignmentPropertyName

        #region YAxisTitleAlignment

        /// <summary>
        /// Returns or sets the vertical alignment of y-axis title.
        /// </summary>
        [WidgetDefaultString("center")]
        public Infragistics.Portable.Components.UI.VerticalAlignment YAxisTitleAlignment
        {
            get
            {
                return this._YAxisTitleAlignment;
            }
            set
            {
                Infragistics.Portable.Components.UI.VerticalAlignment oldValue = this.YAxisTitleAlignment;
                if (value != oldValue)
                {
                    this._YAxisTitleAlignment = value;
                    this.OnPropertyUpdated(YAxisTitleAlignmentPropertyName, oldValue, this.YAxisTitleAlignment);
                }
            }
        }

        #endregion
        #region XAxisLabelHorizontalAlignmentPropertyName
        /// <summary>
        /// Written to the x label settings HorizontalAlignment at initialization and on change.
        /// Location changes do not alter it.
        /// </summary>
        private const string XAxisLabelHorizontalAlignmentPropertyName = "XAxisLabelHorizontalAlignment";
        #endregion //XAxisLabelHorizontalAlignmentPropertyName

        #region XAxisLabelHorizontalAlignment

        /// <summary>
        /// Returns or sets the horizontal alignment of x-axis label.
        /// </summary>
        [WidgetDefaultString("center")]
        public Infragistics.Portable.Components.UI.HorizontalAlignment XAxisLabelHorizontalAlignment
        {
            get
            {
                return this._XAxisLabelHorizontalAlignment;
            }
            set
            {
                Infragistics.Portable.Components.UI.HorizontalAlignment oldValue = this.XAxisLabelHorizontalAlignment;
                if (value != oldValue)
                {
                    this._XAxisLabelHorizontalAlignment = value;
                    this.OnPropertyUpdated(XAxisLabelHorizontalAlignmentPropertyName, oldValue, this.XAxisLabelHorizontalAlignment);
                }
            }
        }

        #endregion
        #region YAxisLabelHorizontalAlignmentPropertyName
        /// <summary>
        /// Virtual, and also rewritten by OnYAxisLabelLocationChanged, which sets Right or Left
        /// from the resolved location. An alignment a caller set is replaced the next time
        /// YAxisLabelLocation changes.
        /// </summary>
        private const string YAxisLabelHorizontalAlignmentPropertyName = "YAxisLabelHorizontalAlignment";
        #endregion //YAxisLabelHorizontalAlignmentPropertyName

        #region YAxisLabelHorizontalAlignment

        /// <summary>
        /// Returns or sets the horizontal alignment of y-axis label.
        /// </summary>
        [WidgetDefaultString("right")]
        public virtual Infragistics.Portable.Components.UI.HorizontalAlignment YAxisLabelHorizontalAlignment
        {
            get
            {
                return this._YAxisLabelHorizontalAlignment;
            }
            set
            {
                Infragistics.Portable.Components.UI.HorizontalAlignment oldValue = this.YAxisLabelHorizontalAlignment;
                if (value != oldValue)
                {
                    this._YAxisLabelHorizontalAlignment = value;
                    this.OnPropertyUpdated(YAxisLabelHorizontalAlignmentPropertyName, oldValue, this.YAxisLabelHorizontalAlignment);
                }
            }
        }
        #endregion
        #region XAxisLabelVerticalAlignmentPropertyName
        private const string XAxisLabelVerticalAlignmentPropertyName = "XAxisLabelVerticalAlignment";
        #endregion //XAxisLabelVerticalAlignmentPropertyName

        #region XAxisLabelVerticalAlignment

        /// <summary>
        /// Starts at Top, which is the value OnXAxisLabelLocationChanged picks for the default
        /// resolved location OutsideBottom. A later location change overwrites whatever is stored
        /// here.
        /// </summary>
        private Infragistics.Portable.Components.UI.VerticalAlignment _XAxisLabelVerticalAlignment = Infragistics.Portable.Components.UI.VerticalAlignment.Top;

        /// <summary>
        /// Returns or sets the vertical alignment of x-axis label.
        /// </summary>
        [WidgetDefaultString("top")]
        public Infragistics.Portable.Components.UI.VerticalAlignment XAxisLabelVerticalAlignment
        {
            get
            {
                return this._XAxisLabelVerticalAlignment;
            }
            set
            {
                Infragistics.Portable.Components.UI.VerticalAlignment oldValue = this.XAxisLabelVerticalAlignment;
                if (value != oldValue)
                {
                    this._XAxisLabelVerticalAlignment = value;
                    this.OnPropertyUpdated(XAxisLabelVerticalAlignmentPropertyName, oldValue, this.XAxisLabelVerticalAlignment);
                }
            }
        }

        #endregion
        #region YAxisLabelVerticalAlignmentPropertyName
        /// <summary>
        /// Starts at Center and is written to the y label settings VerticalAlignment. Location
        /// changes never touch it.
        /// </summary>
        private const string YAxisLabelVerticalAlignmentPropertyName = "YAxisLabelVerticalAlignment";
        #endregion //YAxisLabelVerticalAlignmentPropertyName

        #region YAxisLabelVerticalAlignment

        /// <summary>
        /// Returns or sets the vertical alignment of y-axis label.
        /// </summary>
        [WidgetDefaultString("center")]
        public Infragistics.Portable.Components.UI.VerticalAlignment YAxisLabelVerticalAlignment
        {
            get
            {
                return this._YAxisLabelVerticalAlignment;
            }
            set
            {
                Infragistics.Portable.Components.UI.VerticalAlignment oldValue = this.YAxisLabelVerticalAlignment;
                if (value != oldValue)
                {
                    this._YAxisLabelVerticalAlignment = value;
                    this.OnPropertyUpdated(YAxisLabelVerticalAlignmentPropertyName, oldValue, this.YAxisLabelVerticalAlignment);
                }
            }
        }

        #endregion
        #region XAxisLabelVisibilityPropertyName
        /// <summary>
        /// Protected so derived classes can use the name. The visibility field has no initializer,
        /// so it holds the enum value whose underlying number is 0 until set.
        /// </summary>
        protected const string XAxisLabelVisibilityPropertyName = "XAxisLabelVisibility";
        #endregion //XAxisLabelVisibilityPropertyName

        #region XAxisLabelVisibility

        private Infragistics.Portable.Components.UI.Visibility _XAxisLabelVisibility;

        /// <summary>
        /// Returns or sets the visibility of x-axis labels.
        /// </summary>
        public Infragistics.Portable.Components.UI.Visibility XAxisLabelVisibility
        {
            get
            {
                return this._XAxisLabelVisibility;
            }
            set
            {
                Infragistics.Portable.Components.UI.Visibility oldValue = this.XAxisLabelVisibility;
                if (value != oldValue)
                {
                    this._XAxisLabelVisibility = value;
                    this.OnPropertyUpdated(XAxisLabelVisibilityPropertyName, oldValue, this.XAxisLabelVisibility);
                }
            }
        }

        #endregion
        #region YAxisLabelVisibilityPropertyName
        /// <summary>
        /// Same as the x visibility. A change is written to the y label settings Visibility through
        /// OnYAxisLabel.
        /// </summary>
        protected const string YAxisLabelVisibilityPropertyName = "YAxisLabelVisibility";
        #endregion //YAxisLabelVisibilityPropertyName

        #region YAxisLabelVisibility

        private Infragistics.Portable.Components.UI.Visibility _YAxisLabelVisibility;

        /// <summary>
        /// Returns or sets the visibility of y-axis labels.
        /// </summary>
        public Infragistics.Portable.Components.UI.Visibility YAxisLabelVisibility
        {
            get
            {
                return this._YAxisLabelVisibility;
            }
            set
            {
                Infragistics.Portable.Components.UI.Visibility oldValue = this.YAxisLabelVisibility;
                if (value != oldValue)
                {
                    this._YAxisLabelVisibility = value;
                    this.OnPropertyUpdated(YAxisLabelVisibilityPropertyName, oldValue, this.YAxisLabelVisibility);
                }
            }
        }

        #endregion
        #region YAxisLabelLocationPropertyName
        /// <summary>
        /// A location change does more than update the label settings. OnYAxisLabelLocationChanged
        /// resolves it, rewrites YAxisLabelHorizontalAlignment, then sets the label settings
        /// Location.
        /// </summary>
        private const string YAxisLabelLocationPropertyName = "YAxisLabelLocation";
        #endregion //YAxisLabelLocationPropertyName

        #region YAxisLabelLocation

        /// <summary>
        /// Returns or sets the y-axis label location.
        /// </summary>
        [WidgetDefaultString("auto")]
        public virtual YAxisLabelLocation YAxisLabelLocation
        {
            get
            {
                return this._YAxisLabelLocation;
            }
            set
            {
                YAxisLabelLocation oldValue = this.YAxisLabelLocation;
                if (value != oldValue)
                {
                    this._YAxisLabelLocation = value;
                    this.OnPropertyUpdated(YAxisLabelLocationPropertyName, oldValue, this.YAxisLabelLocation);
                }
            }
        }
        #endregion
        #region XAxisLabelLocationPropertyName
        /// <summary>
        /// A change goes through OnXAxisLabelLocationChanged, which rewrites
        /// XAxisLabelVerticalAlignment before the label settings Location.
        /// </summary>
        private const string XAxisLabelLocationPropertyName = "XAxisLabelLocation";
        #endregion //XAxisLabelLocationPropertyName

        #region XAxisLabelLocation

        /// <summary>
        /// Returns or sets the x-axis label location.
        /// </summary>
        [WidgetDefaultString("auto")]
        public virtual XAxisLabelLocation XAxisLabelLocation
        {
            get
            {
                return this._XAxisLabelLocation;
            }
            set
            {
                XAxisLabelLocation oldValue = this.XAxisLabelLocation;
                if (value != oldValue)
                {
                    this._XAxisLabelLocation = value;
                    this.OnPropertyUpdated(XAxisLabelLocationPropertyName, oldValue, this.XAxisLabelLocation);
                }
            }
        }
        #endregion
        #region XAxisFormatLabelPropertyName
        /// <summary>
        /// A change is assigned to the x axis FormatLabel through OnXAxis in
        /// PropertyUpdatedOverride, replacing any handler that was on that axis.
        /// </summary>
        private const string XAxisFormatLabelPropertyName = "XAxisFormatLabel";
        #endregion //XAxisFormatLabelPropertyName

        #region XAxisFormatLabel

        private AxisFormatLabelHandler _XAxisFormatLabel;

        /// <summary>
        /// Returns or sets a delegate that is used to format the x-axis labels for all x-axes.
        /// </summary>
        [WFSuppressWidgetMember]
        public AxisFormatLabelHandler XAxisFormatLabel
        {
            get
            {
                return this._XAxisFormatLabel;
            }
            set
            {
                AxisFormatLabelHandler oldValue = this.XAxisFormatLabel;
                if (value != oldValue)
                {
                    this._XAxisFormatLabel = value;
                    this.OnPropertyUpdated(XAxisFormatLabelPropertyName, oldValue, this.XAxisFormatLabel);
                }
            }
        }
        #endregion
        #region YAxisFormatLabelPropertyName
        /// <summary>
        /// A change is assigned to the y axis FormatLabel through OnYAxis in
        /// PropertyUpdatedOverride.
        /// </summary>
        private const string YAxisFormatLabelPropertyName = "YAxisFormatLabel";
        #endregion //YAxisFormatLabelPropertyName

        #region YAxisFormatLabel

        private AxisFormatLabelHandler _YAxisFormatLabel;

        /// <summary>
        /// Gets or sets the y-axis label format delegate for all axes
        /// </summary>
        [WFSuppressWidgetMember]
        public AxisFormatLabelHandler YAxisFormatLabel
        {
            get
            {
                return this._YAxisFormatLabel;
            }
            set
            {
                AxisFormatLabelHandler oldValue = this.YAxisFormatLabel;
                if (value != oldValue)
                {
                    this._YAxisFormatLabel = value;
                    this.OnPropertyUpdated(YAxisFormatLabelPropertyName, oldValue, this.YAxisFormatLabel);
                }
            }
        }
        #endregion
#endregion

#region Superclass

        #region XAxisLabel
        /// <summary>
        /// An arbitrary object handed to Axis.Label. Its static type is object, so the != in the
        /// setter compares references: a different object with equal content still raises a change.
        /// </summary>
        private const string XAxisLabelPropertyName = "XAxisLabel";

        private object _XAxisLabel;

        [WFWidgetDesignTimeHiddenAttribute]
        public object XAxisLabel
        {
            get
            {
                return this._XAxisLabel;
            }
            set
            {
                object oldValue = this.XAxisLabel;
                if (value != oldValue)
                {
                    this._XAxisLabel = value;
                    this.OnPropertyUpdated(XAxisLabelPropertyName, oldValue, this.XAxisLabel);
                }
            }
        }

        #endregion
        #region YAxisLabel
        /// <summary>
        /// Also compared by reference. A change reaches the y axis Label through OnYAxis in
        /// OnPropertyUpdated.
        /// </summary>
        private const string YAxisLabelPropertyName = "YAxisLabel";

        private object _YAxisLabel;

        /// <summary>
        /// Gets or sets an object used as the y-axis labels.
        /// </summary>
        [WFWidgetDesignTimeHiddenAttribute]
        public object YAxisLabel
        {
            get
            {
                return this._YAxisLabel;
            }
            set
            {
                object oldValue = this.YAxisLabel;
                if (value != oldValue)
                {
                    this._YAxisLabel = value;
                    this.OnPropertyUpdated(YAxisLabelPropertyName, oldValue, this.YAxisLabel);
                }
            }
        }

        #endregion
        #region XAxisLabelFormatPropertyName
        private const string XAxisLabelFormatPropertyName = "XAxisLabelFormat";
        #endregion //XAxisLabelFormatPropertyName

        #region XAxisLabelFormat

        private string _XAxisLabelFormat;

        /// <summary>
        /// String comparison is by value. The value is copied to axis.LabelFormat in
        /// InitializeXAxis and on every change through OnXAxis.
        /// </summary>
        public string XAxisLabelFormat
        {
            get
            {
                return this._XAxisLabelFormat;
            }
            set
            {
                string oldValue = this._XAxisLabelFormat;
                if (value != oldValue)
                {
                    this._XAxisLabelFormat = value;
                    this.OnPropertyUpdated(XAxisLabelFormatPropertyName, oldValue, this._XAxisLabelFormat);
                }
            }
        }

        #endregion
        #region XAxisLabelFormatSpecifiersPropertyName
        private const string XAxisLabelFormatSpecifiersPropertyName = "XAxisLabelFormatSpecifiers";
        #endregion //XAxisLabelFormatSpecifiersPropertyName

        #region XAxisLabelFormatSpecifiers

        /// <summary>
        /// Arrays compare by reference. Assigning an equal copy raises a change, but editing
        /// elements of the array already stored raises none.
        /// </summary>
        private object[] _XAxisLabelFormatSpecifiers;

        [JsonAPITreatAsCollection("FormatSpecifier")]
        [System.ComponentModel.Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public object[] XAxisLabelFormatSpecifiers
        {
            get
            {
                return this._XAxisLabelFormatSpecifiers;
            }
            set
            {
                object[] oldValue = this._XAxisLabelFormatSpecifiers;
                if (value != oldValue)
                {
                    this._XAxisLabelFormatSpecifiers = value;
                    this.OnPropertyUpdated(XAxisLabelFormatSpecifiersPropertyName, oldValue, this._XAxisLabelFormatSpecifiers);
                }
            }
        }

        #endregion
        #region YAxisLabelFormatPropertyName
        private const string YAxisLabelFormatPropertyName = "YAxisLabelFormat";
        #endregion //YAxisLabelFormatPropertyName

        #region YAxisLabelFormat

        private string _YAxisLabelFormat;

        /// <summary>
        /// Copied to the y axis LabelFormat at initialization and, on change, through OnYAxis.
        /// </summary>
        public string YAxisLabelFormat
        {
            get
            {
                return this._YAxisLabelFormat;
            }
            set
            {
                string oldValue = this._YAxisLabelFormat;
                if (value != oldValue)
                {
                    this._YAxisLabelFormat = value;
                    this.OnPropertyUpdated(YAxisLabelFormatPropertyName, oldValue, this._YAxisLabelFormat);
                }
            }
        }

        #endregion
        #region YAxisLabelFormatSpecifiersPropertyName
        private const string YAxisLabelFormatSpecifiersPropertyName = "YAxisLabelFormatSpecifiers";
        #endregion //YAxisLabelFormatSpecifiersPropertyName

        #region YAxisLabelFormatSpecifiers

        /// <summary>
        /// Compared by reference like the x specifiers. Copied to the y axis LabelFormatSpecifiers.
        /// </summary>
        private object[] _YAxisLabelFormatSpecifiers;

        [JsonAPITreatAsCollection("FormatSpecifier")]
        [System.ComponentModel.Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public object[] YAxisLabelFormatSpecifiers
        {
            get
            {
                return this._YAxisLabelFormatSpecifiers;
            }
            set
            {
                object[] oldValue = this._YAxisLabelFormatSpecifiers;
                if (value != oldValue)
                {
                    this._YAxisLabelFormatSpecifiers = value;
                    this.OnPropertyUpdated(YAxisLabelFormatSpecifiersPropertyName, oldValue, this._YAxisLabelFormatSpecifiers);
                }
            }
        }
        #endregion
#endregion

        /// <summary>
        /// Returns the x-axis.
        /// </summary>
        /// <returns>Returns the x-axis.</returns>
        protected abstract Axis GetXAxis();

        /// <summary>
        /// Returns the y-axis.
        /// </summary>
        /// <returns>Returns the y-axis</returns>
        protected abstract Axis GetYAxis();

        /// <summary>
        /// Handles the pre processing of a property change.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        /// <param name="oldValue">The previous value of the property.</param>
        /// <param name="newValue">The current value of the property.</param>
        protected override void PropertyUpdatedOverridePlatform(string propertyName, object oldValue, object newValue)
        {
            // Base handling runs first, then the font cases. These four names are the only ones
            // this handler acts on; every other name passes through untouched.
            base.PropertyUpdatedOverridePlatform(propertyName, oldValue, newValue);
            switch (propertyName)
            {
                case XAxisLabelTextStylePropertyName:
                    // Writes to LabelSettings directly instead of through ApplyLabelSetting, so
                    // the x axis and its LabelSettings must already exist, as they do once
                    // InitializeXAxis has run.
                    this.GetXAxis().LabelSettings.TextStyle = FontUtil.GetFontString(XAxisLabelTextStyle);
                    break;
                case YAxisLabelTextStylePropertyName:
                    // Same direct write for the y axis, with the same requirement that its
                    // LabelSettings already exist.
                    this.GetYAxis().LabelSettings.TextStyle = FontUtil.GetFontString(YAxisLabelTextStyle);
                    break;
                case XAxisTitleTextStylePropertyName:
                    // Title fonts do go through ApplyTitleSetting, which creates any missing
                    // TitleSettings first.
                    this.ApplyTitleSetting(this.GetXAxis(), settings => { settings.TextStyle = FontUtil.GetFontString(XAxisTitleTextStyle); });
                    break;
                case YAxisTitleTextStylePropertyName:
                    this.ApplyTitleSetting(this.GetYAxis(), settings => { settings.TextStyle = FontUtil.GetFontString(YAxisTitleTextStyle); });
                    break;
            }
        }

        /// <summary>
        /// Handles the post processing of property change.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        /// <param name="oldValue">The previous value of the property.</param>
        /// <param name="newValue">The current value of the property.</param>
        protected override void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
        {
            // Base handling runs before the switch. This handler covers label margins, label
            // colors and their resolution, title margins and colors, and the format delegates.
            // Names it does not list are left to the other handlers.
            base.PropertyUpdatedOverride(propertyName, oldValue, newValue);

            switch (propertyName)
            {
                case XAxisLabelLeftMarginPropertyName:
                    this.OnXAxisLabel(settings => { settings.LeftMargin = this.XAxisLabelLeftMargin; });
                    break;
                case XAxisLabelTopMarginPropertyName:
                    this.OnXAxisLabel(settings => { settings.TopMargin = this.XAxisLabelTopMargin; });
                    break;
                case XAxisLabelRightMarginPropertyName:
                    this.OnXAxisLabel(settings => { settings.RightMargin = this.XAxisLabelRightMargin; });
                    break;
                case XAxisLabelBottomMarginPropertyName:
                    this.OnXAxisLabel(settings => { settings.BottomMargin = this.XAxisLabelBottomMargin; });
                    break;
                case YAxisLabelLeftMarginPropertyName:
                    this.OnYAxisLabel(settings => { settings.LeftMargin = this.YAxisLabelLeftMargin; });
                    break;
                case YAxisLabelTopMarginPropertyName:
                    this.OnYAxisLabel(settings => { settings.TopMargin = this.YAxisLabelTopMargin; });
                    break;
                case YAxisLabelRightMarginPropertyName:
                    this.OnYAxisLabel(settings => { settings.RightMargin = this.YAxisLabelRightMargin; });
                    break;
                case YAxisLabelBottomMarginPropertyName:
                    this.OnYAxisLabel(settings => { settings.BottomMargin = this.YAxisLabelBottomMargin; });
                    break;
                // A change to the data source or to either mock-data flag recomputes both actual
                // label colors against the new state, even though the user-chosen brushes are
                // unchanged.
                case ActualItemsSourcePropertyName:
                case ShouldDisplayMockDataPropertyName:
                case ShouldUseSkeletonStyleForMockDataPropertyName:
                    // Each assignment raises the actual-color change only when the resolved brush
                    // differs. The case for that name further down this switch then writes the
                    // label TextColor.
                    this.ActualXAxisLabelTextColor = ResolvePossiblyTransparentBrush(this.XAxisLabelTextColor);
                    this.ActualYAxisLabelTextColor = ResolvePossiblyTransparentBrush(this.YAxisLabelTextColor);
                    break;
                // Only the x actual color is recomputed when just the x brush changes.
                case XAxisLabelTextColorPropertyName:
                    this.ActualXAxisLabelTextColor = ResolvePossiblyTransparentBrush(this.XAxisLabelTextColor);
                    break;
                case YAxisLabelTextColorPropertyName:
                    this.ActualYAxisLabelTextColor = ResolvePossiblyTransparentBrush(this.YAxisLabelTextColor);
                    break;
                // Second step of the color chain: the label settings receive the resolved color,
                // not the user color.
                case ActualXAxisLabelTextColorPropertyName:
                    this.OnXAxisLabel(settings => { settings.TextColor = ActualXAxisLabelTextColor; });
                    break;
                case ActualYAxisLabelTextColorPropertyName:
                    this.OnYAxisLabel(settings => { settings.TextColor = ActualYAxisLabelTextColor; });
                    break;
                // TitleSettings.Margin is separate from the four per-side margins handled below.
                case XAxisTitleMarginPropertyName:
                    this.OnXAxisTitle(settings => { settings.Margin = XAxisTitleMargin; });
                    break;
                case YAxisTitleMarginPropertyName:
                    this.OnYAxisTitle(settings => { settings.Margin = YAxisTitleMargin; });
                    break;
                case XAxisTitleLeftMarginPropertyName:
                    this.OnXAxisTitle(settings => { settings.LeftMargin = XAxisTitleLeftMargin; });
                    break;
                case YAxisTitleLeftMarginPropertyName:
                    this.OnYAxisTitle(settings => { settings.LeftMargin = YAxisTitleLeftMargin; });
                    break;
                case XAxisTitleTopMarginPropertyName:
                    this.OnXAxisTitle(settings => { settings.TopMargin = XAxisTitleTopMargin; });
                    break;
                case YAxisTitleTopMarginPropertyName:
                    this.OnYAxisTitle(settings => { settings.TopMargin = YAxisTitleTopMargin; });
                    break;
                case XAxisTitleRightMarginPropertyName:
                    this.OnXAxisTitle(settings => { settings.RightMargin = XAxisTitleRightMargin; });
                    break;
                case YAxisTitleRightMarginPropertyName:
                    this.OnYAxisTitle(settings => { settings.RightMargin = YAxisTitleRightMargin; });
                    break;
                case XAxisTitleBottomMarginPropertyName:
                    this.OnXAxisTitle(settings => { settings.BottomMargin = XAxisTitleBottomMargin; });
                    break;
                case YAxisTitleBottomMarginPropertyName:
                    this.OnYAxisTitle(settings => { settings.BottomMargin = YAxisTitleBottomMargin; });
                    break;
                case XAxisTitleTextColorPropertyName:
                    this.OnXAxisTitle(settings => { settings.TextColor = XAxisTitleTextColor; });
                    break;
                case YAxisTitleTextColorPropertyName:
                    this.OnYAxisTitle(settings => { settings.TextColor = YAxisTitleTextColor; });
                    break;
                // The delegate is assigned as is. A null handler is written to the axis too.
                case XAxisFormatLabelPropertyName:
                    this.OnXAxis(axis =>
                    {
                        axis.FormatLabel = XAxisFormatLabel;
                    });
                    break;
                case YAxisFormatLabelPropertyName:
                    this.OnYAxis(axis =>
                    {
                        axis.FormatLabel = YAxisFormatLabel;
                    });
                    break;
            }
        }

        /// <summary>
        /// Gives the derived <see cref="Axis"/> class a chance to modify what it displays based on the available data.
        /// </summary>
        /// <param name="ds">The data series from which to derive additional data.</param>
        protected override void RepopulateSeriesBasedOn(Win.DataVisualization.DataAdapters.DataSeries ds)
        {
            // Builds at most one series for the data series. GetSeriesType picks the type and
            // CreateSeries builds it. A null result means nothing is added and nothing else
            // happens.
            var type = this.GetSeriesType(ds);

            var ser = CreateSeries(ds, type);
            if (ser == null)
            {
                return;
            }

            // Data, name and title are set before the series is added to DataChart.Series, so it
            // is fully configured when it joins the collection.
            ser.ItemsSource = ds.Data;
            ser.Name = this.GetSeriesName(ds);
            ser.Title = GetSeriesTitle(ds, type);
            this.DataChart.Series.Add(ser);
        }

        /// <summary>
        /// Convenience overload that forwards a null property name.
        /// </summary>
        protected virtual void OnXAxis(Action<Axis> action)
        {
            OnXAxis(action, null);
        }

        /// <summary>
        /// Runs the action once on the axis from GetXAxis. The property name is not read here;
        /// overrides receive it.
        /// </summary>
        protected virtual void OnXAxis(Action<Axis> action, string propertyName)
        {
            action(this.GetXAxis());
        }

        /// <summary>
        /// Runs the action once on the axis from GetYAxis. The subCharts flag is accepted for
        /// overrides and not read here.
        /// </summary>
        protected virtual void OnYAxis(Action<Axis> action, bool subCharts)
        {
            action(this.GetYAxis());
        }

        /// <summary>
        /// Forwards subCharts as true, so every y change routed through this overload carries the
        /// flag set.
        /// </summary>
        protected virtual void OnYAxis(Action<Axis> action)
        {
            OnYAxis(action, true);
        }

        /// <summary>
        /// Executes the specified action in a loop by passing a different axis as a parameter.
        /// </summary>
        /// <param name="action">The action to be executed.</param>
        /// <param name="subCharts">
        /// A value indicating whether the Y axis of the sub charts is included. 
        /// The X axis is never included.
        /// </param>
        protected override void ForAllAxes(Action<Axis> action, bool subCharts)
        {
            // X first, then Y. Both calls go through the virtual OnXAxis and OnYAxis, so overrides
            // decide how many axes the action reaches; here it is one of each.
            this.OnXAxis(action);
            this.OnYAxis(action, subCharts);
        }

        protected virtual void OnXAxisTitle(Action<TitleSettings> action)
        {
            // Targets the title settings of the current x axis. ApplyTitleSetting creates them on
            // first use, and a null axis drops the change.
            this.ApplyTitleSetting(this.GetXAxis(), action);
        }

        protected virtual void OnYAxisTitle(Action<TitleSettings> action)
        {
            // Y title counterpart, with the same lazy creation and the same handling of a null
            // axis.
            this.ApplyTitleSetting(this.GetYAxis(), action);
        }

        protected virtual void OnYAxisLabel(Action<AxisLabelSettings> action)
        {
            // Targets the y label settings through ApplyLabelSetting, which creates them on first
            // use.
            this.ApplyLabelSetting(this.GetYAxis(), action);
        }

        protected virtual void OnXAxisLabel(Action<AxisLabelSettings> action)
        {
            // Targets the x label settings through ApplyLabelSetting, which creates them on first
            // use.
            this.ApplyLabelSetting(this.GetXAxis(), action);
        }

        /// <summary>
        /// Converts an unscaled value [0, 1] to a scaled value in terms of RenderBounding box of chart plot area.
        /// </summary>
        /// <param name="unscaledValue">A vlaue in [0, 1] range.</param>
        /// <returns>The scaled value in pixels.</returns>
        [TreatAsPX]
        public double GetScaledValueX(double unscaledValue)
        {
            // Builds ScalerParams from the chart's WindowRect and Viewport plus the axis's own
            // IsInverted flag. The result therefore follows the window rectangle, viewport and
            // inversion in effect at the moment of the call.
            Axis axis = this.GetXAxis();
            return axis.GetScaledValue(unscaledValue, new ScalerParams(this.WindowRect, this.Viewport, axis.IsInverted));
        }

        /// <summary>
        /// Converts a value in the X axis range to an unscaled value in the [0, 1] range.
        /// </summary>
        /// <param name="scaledValue">A value in terms of RenderBounding box.</param>
        /// <returns>An unscaled value.</returns>
        public double GetUnscaledValueX([TreatAsPX] double scaledValue)
        {
            // Inverse of GetScaledValueX, built from the same three inputs read at call time.
            Axis axis = this.GetXAxis();
            return axis.GetUnscaledValue(scaledValue, new ScalerParams(this.WindowRect, this.Viewport, axis.IsInverted));
        }

        /// <summary>
        /// Converts an unscaled value [0, 1] to a scaled value in terms of RenderBounding box of chart plot area.
        /// </summary>
        /// <param name="unscaledValue">A vlaue in [0, 1] range.</param>
        /// <returns>The scaled value in pixels.</returns>
        [TreatAsPX]
        public double GetScaledValueY(double unscaledValue)
        {
            // Same construction as the x version, using the axis from GetYAxis and its inversion
            // flag.
            Axis axis = this.GetYAxis();
            return axis.GetScaledValue(unscaledValue, new ScalerParams(this.WindowRect, this.Viewport, axis.IsInverted));
        }

        /// <summary>
        /// Converts a value in the Y axis range to an unscaled value in the [0, 1] range.
        /// </summary>
        /// <param name="scaledValue">A value in terms of RenderBounding box.</param>
        /// <returns>An unscaled value.</returns>
        public double GetUnscaledValueY([TreatAsPX] double scaledValue)
        {
            // Inverse of GetScaledValueY, built from the same WindowRect, Viewport and inversion
            // state.
            Axis axis = this.GetYAxis();
            return axis.GetUnscaledValue(scaledValue, new ScalerParams(this.WindowRect, this.Viewport, axis.IsInverted));
        }

        /// <summary>
        /// Releases and unsubscribes from a previously assigned chart.
        /// </summary>
        /// <param name="chart">An instance of XamDataChart.</param>
        protected override void ReleaseChart(XamDataChart chart)
        {
            // Base release runs first. A null chart returns right after that, and a chart whose
            // Axes is null is left as it is.
            base.ReleaseChart(chart);
            if (chart == null) return;
            if (chart.Axes != null)
            {
                // get the axis
                Axis axis = this.GetXAxis();
                Axis yaxis = this.GetYAxis();
                // Each axis is checked and removed independently, so a chart holding just one of
                // the two still has that one removed.
                if (chart.Axes.Contains(axis))
                {
                    chart.Axes.Remove(axis);
                }
                if (chart.Axes.Contains(yaxis))
                {
                    chart.Axes.Remove(yaxis);
                }
            }
        }

        /// <summary>
        /// Gets the most appropriate value for the X axis label from a collection of data series.
        /// </summary>
        /// <param name="xAxis">The current X axis.</param>
        /// <param name="dataSeries">The source collection of data series.</param>
        /// <returns>The most appropriate value for the X axis label.</returns>
        internal static string GetXAxisLabel(CategoryAxisBase xAxis, IEnumerable<Win.DataVisualization.DataAdapters.DataSeries> dataSeries)
        {
            // Scans the series in order and returns the path of the first GroupBy hint found. With
            // no such hint, or an empty sequence, the result is null. For example, if the first
            // series has no GroupBy hint and the second has one whose path is "Region", the result
            // is "Region".
            foreach (var dataSeriesMember in dataSeries)
            {
                // The hint is cast directly, so a matching hint of any other type throws
                // InvalidCastException instead of being skipped.
                var hint = (Win.DataVisualization.DataAdapters.DataSeriesMemberPathHint)dataSeriesMember.FindMatchingHint(Win.DataVisualization.DataAdapters.DataSeriesIntent.GroupBy);
                if (hint != null)
                {

                    return hint.Path;
                }
            }
            return null;
        }

        /// <summary>
        /// Initializes the specified <see cref="XamDataChart"/> based on the current state of <see cref="XYChart"/>.
        /// </summary>
        /// <param name="dataChart">An instance of <see cref="XamDataChart"/>.</param>
        protected override void InitializeChart(XamDataChart dataChart)
        {
            // Base initialization first. Axes are added only when the chart passed in is this
            // instance's own DataChart; any other chart gets only the base work.
            base.InitializeChart(dataChart);

            if (dataChart == this.DataChart)
            {
                // X is added before Y, so the Axes collection holds them in that order.
                this.DataChart.Axes.Add(this.GetXAxis());
                this.DataChart.Axes.Add(this.GetYAxis());
            }
        }

        /// <summary>
        /// Initializes the x-axis used by this specific instance.
        /// </summary>
        /// <param name="xAxis">The x-axis to initialize.</param>
        protected virtual void InitializeXAxis(Axis xAxis)
        {
            // Copies the x strokes, strip and tick settings straight onto the axis. It then sets
            // the title, label object and formatting, then the label and title settings. Finally
            // InitializeXAxisOverridePlatform applies margins, colors and fonts.
            xAxis.MajorStroke = XAxisMajorStroke;
            xAxis.MajorStrokeThickness = XAxisMajorStrokeThickness;
            xAxis.MinorStroke = XAxisMinorStroke;
            xAxis.MinorStrokeThickness = XAxisMinorStrokeThickness;
            xAxis.Stroke = XAxisStroke;
            xAxis.StrokeThickness = XAxisStrokeThickness;
            xAxis.Strip = XAxisStrip;
            xAxis.TickLength = XAxisTickLength;
            xAxis.TickStroke = XAxisTickStroke;
            xAxis.TickStrokeThickness = XAxisTickStrokeThickness;
            // Both annotation flags take their value from ShouldAvoidAxisAnnotationCollisions, so
            // collision avoidance and keeping annotations in view are switched together.
            xAxis.UseEnhancedIntervalManagement = true;
            xAxis.ShouldAvoidAnnotationCollisions = this.ShouldAvoidAxisAnnotationCollisions;
            xAxis.ShouldKeepAnnotationsInView = this.ShouldAvoidAxisAnnotationCollisions;

            // The title is set only on the axis GetXAxis returns; any other axis passed to this
            // virtual method keeps its own title.
            if (xAxis == this.GetXAxis())
            {
                xAxis.Title = XAxisTitle;
            }

            // The label object and format are copied on every call, whichever axis is passed in.
            xAxis.Label = XAxisLabel;
            xAxis.LabelFormat = this.XAxisLabelFormat;
            xAxis.LabelFormatSpecifiers = this.XAxisLabelFormatSpecifiers;

            // This first settings call creates and seeds the label settings when the axis has
            // none, so every later call in this method finds them already there.
            this.ApplyLabelSetting(xAxis, settings => { settings.Angle = this.XAxisLabelAngle; });
            this.ApplyLabelSetting(xAxis, settings =>
            {
                // The comparison skips rewriting an extent that already matches. A NaN extent
                // never equals itself, so NaN is always written again.
                if (settings.Extent != this.XAxisExtent) settings.Extent = this.XAxisExtent;
            });
            this.ApplyLabelSetting(xAxis, settings => { settings.HorizontalAlignment = this.XAxisLabelHorizontalAlignment; });
            this.ApplyLabelSetting(xAxis, settings => { settings.VerticalAlignment = this.XAxisLabelVerticalAlignment; });
            this.ApplyLabelSetting(xAxis, settings => { settings.Visibility = this.XAxisLabelVisibility; });
            // The location comes from Resolve, so Auto becomes OutsideBottom before it reaches the
            // settings. The vertical alignment written just above is the stored
            // XAxisLabelVerticalAlignment.
            this.ApplyLabelSetting(xAxis, settings => { settings.Location = this.Resolve(this.XAxisLabelLocation); });
            this.ApplyTitleSetting(xAxis, settings => { settings.HorizontalAlignment = XAxisTitleAlignment; });
            this.ApplyTitleSetting(xAxis, settings => { settings.Angle = XAxisTitleAngle; });

            // Runs last, so its margins, colors and fonts replace the defaults seeded by the first
            // settings call.
            this.InitializeXAxisOverridePlatform(xAxis);
        }

        /// <summary>
        /// Initializes the y-axis used by this specific instance.
        /// </summary>
        /// <param name="yAxis">The y-axis to initialize.</param>
        protected virtual void InitializeYAxis(Axis yAxis)
        {
            // A null y axis is skipped entirely, so none of the y state is applied to anything.
            if (yAxis == null)
                return;

            // The same single source drives both annotation flags, as on the x axis.
            yAxis.ShouldAvoidAnnotationCollisions = this.ShouldAvoidAxisAnnotationCollisions;
            yAxis.ShouldKeepAnnotationsInView = this.ShouldAvoidAxisAnnotationCollisions;

            // For the y axis, label and title settings are applied before the strokes; the first
            // of these calls creates the label settings if needed.
            this.ApplyLabelSetting(yAxis, settings =>
                {
                    settings.Angle = this.YAxisLabelAngle;
                });
            this.ApplyLabelSetting(yAxis, settings =>
            {
                if (settings.Extent != this.YAxisExtent) settings.Extent = this.YAxisExtent;
            });
            this.ApplyLabelSetting(yAxis, settings =>
                {
                    settings.HorizontalAlignment = this.YAxisLabelHorizontalAlignment;
                });
            this.ApplyLabelSetting(yAxis, settings =>
                {
                    settings.VerticalAlignment = this.YAxisLabelVerticalAlignment;
                });
            this.ApplyLabelSetting(yAxis, settings =>
                {
                    settings.Visibility = this.YAxisLabelVisibility;
                });
            // Resolve maps Auto to OutsideRight when DomainType is Financial and to OutsideLeft
            // otherwise.
            this.ApplyLabelSetting(yAxis, settings => { settings.Location = this.Resolve(this.YAxisLabelLocation); });
            this.ApplyTitleSetting(yAxis, settings => { settings.VerticalAlignment = YAxisTitleAlignment; });
            this.ApplyTitleSetting(yAxis, settings => { settings.Angle = YAxisTitleAngle; });

            // Stroke, strip and tick values are copied directly onto the axis, starting from the
            // defaults in the members block.
            yAxis.MajorStroke = YAxisMajorStroke;
            yAxis.MajorStrokeThickness = YAxisMajorStrokeThickness;
            yAxis.MinorStroke = YAxisMinorStroke;
            yAxis.MinorStrokeThickness = YAxisMinorStrokeThickness;
            yAxis.Stroke = YAxisStroke;
            yAxis.StrokeThickness = YAxisStrokeThickness;
            yAxis.Strip = YAxisStrip;
            yAxis.TickLength = YAxisTickLength;
            yAxis.TickStroke = YAxisTickStroke;
            yAxis.TickStrokeThickness = YAxisTickStrokeThickness;

            // As on the x side, the title goes only to the axis GetYAxis returns.
            if (yAxis == this.GetYAxis())
            {
                yAxis.Title = YAxisTitle;
            }

            yAxis.LabelFormat = this.YAxisLabelFormat;
            yAxis.LabelFormatSpecifiers = this.YAxisLabelFormatSpecifiers;
            // Runs last, so the y margins, colors and fonts replace the axis defaults seeded when
            // the settings were created.
            this.InitializeYAxisOverridePlatform(yAxis);
        }

        /// <summary>
        /// Initializes the axes used by this specific instance.
        /// </summary>
        protected override void InitializeAxes()
        {
            // Base first, then x, then y. GetXAxis and GetYAxis decide which axes are initialized,
            // and a null y axis is tolerated by InitializeYAxis.
            base.InitializeAxes();
            this.InitializeXAxis(this.GetXAxis());
            this.InitializeYAxis(this.GetYAxis());
        }

        /// <summary>
        /// Changes the label settings of all axes that should be affected.
        /// </summary>
        /// <param name="axis">The axis to modify.</param>
        /// <param name="action">A delegate that is invoked on every axis.</param>
        protected virtual void ApplyLabelSetting(Axis axis, Action<AxisLabelSettings> action)
        {
            // Shared path for every label change. A null axis drops the change. If the axis has no
            // LabelSettings, a new object is created and seeded with the axis defaults for angle,
            // the four margins, both alignments and location. Each action then sets only the one
            // field it is responsible for.
            if (axis == null) return;
            if (axis.LabelSettings == null)
            {
                // The object is attached to the axis before it is seeded, so the seeding writes go
                // into the object the axis now holds.
                axis.LabelSettings = new AxisLabelSettings();
                axis.LabelSettings.Angle = axis.GetDefaultLabelSettingsAngle();
                axis.LabelSettings.BottomMargin = axis.GetDefaultLabelSettingsBottomMargin();
                axis.LabelSettings.LeftMargin = axis.GetDefaultLabelSettingsLeftMargin();
                axis.LabelSettings.RightMargin = axis.GetDefaultLabelSettingsRightMargin();
                axis.LabelSettings.TopMargin = axis.GetDefaultLabelSettingsTopMargin();
                axis.LabelSettings.HorizontalAlignment = axis.GetDefaultLabelSettingsHorizontalAlignment();
                axis.LabelSettings.Location = axis.GetDefaultLabelSettingsLocation();
                axis.LabelSettings.VerticalAlignment = axis.GetDefaultLabelSettingsVerticalAlignment();
            }
            // The action always runs against the axis's current settings object, whether it was
            // just created or already existed.
            action(axis.LabelSettings);
        }

        /// <summary>
        /// Changes the title settings of all axes that should be affected.
        /// </summary>
        /// <param name="axis">The axis to modify.</param>
        /// <param name="action">A delegate that is invoked on every axis.</param>
        protected virtual void ApplyTitleSetting(Axis axis, Action<TitleSettings> action)
        {
            // Same pattern for TitleSettings. A null axis is ignored. Otherwise missing settings
            // are created and seeded with the axis defaults for the four margins, location, angle
            // and both alignments, and then the action runs.
            if (axis == null) return;
            if (axis.TitleSettings == null)
            {
                axis.TitleSettings = new TitleSettings();
                axis.TitleSettings.BottomMargin = axis.GetDefaultTitleSettingsBottomMargin();
                axis.TitleSettings.LeftMargin = axis.GetDefaultTitleSettingsLeftMargin();
                axis.TitleSettings.RightMargin = axis.GetDefaultTitleSettingsRightMargin();
                axis.TitleSettings.TopMargin = axis.GetDefaultTitleSettingsTopMargin();
                axis.TitleSettings.Location = axis.GetDefaultTitleSettingsLocation();
                axis.TitleSettings.Angle = axis.GetDefaultTitleSettingsAngle();
                axis.TitleSettings.HorizontalAlignment = axis.GetDefaultTitleSettingsHorizontalAlignment();
                axis.TitleSettings.VerticalAlignment = axis.GetDefaultTitleSettingsVerticalAlignment();
            }
            // The action receives the settings object the axis holds, so its writes change that
            // axis directly.
            action(axis.TitleSettings);
        }

        /// <summary>
        /// Handles the post processing of a property change.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        /// <param name="oldValue">The previous value of the property.</param>
        /// <param name="newValue">The current value of the property.</param>
        protected override void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
        {
            // Base handling runs first. This switch covers angles, alignments, visibility, label
            // objects and formats, titles, strokes, ticks, extents, strips, inversion and label
            // locations. Each case rereads the property and writes it to the current axis or its
            // settings.
            base.OnPropertyUpdated(propertyName, oldValue, newValue);

            switch (propertyName)
            {
                case XAxisLabelAnglePropertyName:
                    OnXAxisLabel(settings => { settings.Angle = this.XAxisLabelAngle; });
                    break;
                case YAxisLabelAnglePropertyName:
                    OnYAxisLabel(settings => { settings.Angle = this.YAxisLabelAngle; });
                    break;
                case XAxisLabelHorizontalAlignmentPropertyName:
                    this.OnXAxisLabel(settings => { settings.HorizontalAlignment = this.XAxisLabelHorizontalAlignment; });
                    break;
                case YAxisLabelHorizontalAlignmentPropertyName:
                    this.OnYAxisLabel(settings => { settings.HorizontalAlignment = this.YAxisLabelHorizontalAlignment; });
                    break;
                case XAxisLabelVerticalAlignmentPropertyName:
                    this.OnXAxisLabel(settings => { settings.VerticalAlignment = this.XAxisLabelVerticalAlignment; });
                    break;
                case YAxisLabelVerticalAlignmentPropertyName:
                    this.OnYAxisLabel(settings => { settings.VerticalAlignment = this.YAxisLabelVerticalAlignment; });
                    break;
                case XAxisLabelVisibilityPropertyName:
                    this.OnXAxisLabel(settings =>
                    {
                        settings.Visibility = this.XAxisLabelVisibility;
                    });
                    break;
                case YAxisLabelVisibilityPropertyName:
                    this.OnYAxisLabel(settings =>
                    {
                        settings.Visibility = this.YAxisLabelVisibility;
                    });
                    break;
                // The label object change is written to Axis.Label through OnXAxis, replacing the
                // previous object on the axis.
                case XAxisLabelPropertyName:
                    this.OnXAxis(axis => { axis.Label = XAxisLabel; });
                    break;
                case YAxisLabelPropertyName:
                    this.OnYAxis(axis => { axis.Label = YAxisLabel; });
                    break;
                case XAxisLabelFormatPropertyName:
                    this.OnXAxis(axis =>
                    {
                        axis.LabelFormat = XAxisLabelFormat;
                    });
                    break;
                case XAxisLabelFormatSpecifiersPropertyName:
                    this.OnXAxis(axis =>
                    {
                        axis.LabelFormatSpecifiers = XAxisLabelFormatSpecifiers;
                    });
                    break;
                case YAxisLabelFormatPropertyName:
                    this.OnYAxis(axis =>
                    {
                        axis.LabelFormat = YAxisLabelFormat;
                    });
                    break;
                case YAxisLabelFormatSpecifiersPropertyName:
                    this.OnYAxis(axis =>
                    {
                        axis.LabelFormatSpecifiers = YAxisLabelFormatSpecifiers;
                    });
                    break;
                case XAxisTitleAnglePropertyName:
                    this.OnXAxisTitle(settings => { settings.Angle = this.XAxisTitleAngle; });
                    break;
                case YAxisTitleAnglePropertyName:
                    this.OnYAxisTitle(settings => { settings.Angle = this.YAxisTitleAngle; });
                    break;
                case XAxisTitleAlignmentPropertyName:
                    this.OnXAxisTitle(settings => { settings.HorizontalAlignment = this.XAxisTitleAlignment; });
                    break;
                case YAxisTitleAlignmentPropertyName:
                    this.OnYAxisTitle(settings => { settings.VerticalAlignment = this.YAxisTitleAlignment; });
                    break;
                case XAxisTitlePropertyName:
                    this.OnXAxis(axis => { axis.Title = XAxisTitle; });
                    break;
                // The only call that passes subCharts as false.
                case YAxisTitlePropertyName:
                    this.OnYAxis(axis =>
                    {
                        axis.Title = YAxisTitle;
                    }, false);
                    break;
                case XAxisMajorStrokePropertyName:
                    // One of the two x cases that forwards propertyName to OnXAxis; the other is
                    // the major stroke thickness just below.
                    this.OnXAxis(axis => { axis.MajorStroke = XAxisMajorStroke; }, propertyName);
                    break;
                case YAxisMajorStrokePropertyName:
                    this.OnYAxis(axis => { axis.MajorStroke = YAxisMajorStroke; });
                    break;
                case XAxisMajorStrokeThicknessPropertyName:
                    this.OnXAxis(axis => { axis.MajorStrokeThickness = XAxisMajorStrokeThickness; }, propertyName);
                    break;
                case YAxisMajorStrokeThicknessPropertyName:
                    this.OnYAxis(axis => { axis.MajorStrokeThickness = YAxisMajorStrokeThickness; });
                    break;
                case XAxisMinorStrokePropertyName:
                    this.OnXAxis(axis => { axis.MinorStroke = XAxisMinorStroke; });
                    break;
                case YAxisMinorStrokePropertyName:
                    this.OnYAxis(axis => { axis.MinorStroke = YAxisMinorStroke; });
                    break;
                case XAxisMinorStrokeThicknessPropertyName:
                    this.OnXAxis(axis => { axis.MinorStrokeThickness = XAxisMinorStrokeThickness; });
                    break;
                case YAxisMinorStrokeThicknessPropertyName:
                    this.OnYAxis(axis => { axis.MinorStrokeThickness = YAxisMinorStrokeThickness; });
                    break;
                case XAxisTickLengthPropertyName:
                    this.OnXAxis(axis => { axis.TickLength = XAxisTickLength; });
                    break;
                case YAxisTickLengthPropertyName:
                    this.OnYAxis(axis => { axis.TickLength = YAxisTickLength; });
                    break;
                case XAxisTickStrokePropertyName:
                    this.OnXAxis(axis => { axis.TickStroke = XAxisTickStroke; });
                    break;
                case YAxisTickStrokePropertyName:
                    this.OnYAxis(axis => { axis.TickStroke = YAxisTickStroke; });
                    break;
                case XAxisTickStrokeThicknessPropertyName:
                    this.OnXAxis(axis => { axis.TickStrokeThickness = XAxisTickStrokeThickness; });
                    break;
                case YAxisTickStrokeThicknessPropertyName:
                    this.OnYAxis(axis => { axis.TickStrokeThickness = YAxisTickStrokeThickness; });
                    break;
                case XAxisStrokePropertyName:
                    this.OnXAxis(axis => { axis.Stroke = XAxisStroke; });
                    break;
                case YAxisStrokePropertyName:
                    this.OnYAxis(axis => { axis.Stroke = YAxisStroke; });
                    break;
                case XAxisStrokeThicknessPropertyName:
                    this.OnXAxis(axis => { axis.StrokeThickness = XAxisStrokeThickness; });
                    break;
                case YAxisStrokeThicknessPropertyName:
                    this.OnYAxis(axis => { axis.StrokeThickness = YAxisStrokeThickness; });
                    break;
                // Unlike during initialization, the extent is written here without comparing it to
                // the current value.
                case XAxisExtentPropertyName:
                    OnXAxisLabel(settings => { settings.Extent = XAxisExtent; });
                    break;
                case YAxisExtentPropertyName:
                    OnYAxisLabel(settings => { settings.Extent = YAxisExtent; });
                    break;
                case XAxisStripPropertyName:
                    this.OnXAxis(axis => { axis.Strip = XAxisStrip; });
                    break;
                case YAxisStripPropertyName:
                    this.OnYAxis(axis => { axis.Strip = YAxisStrip; });
                    break;
                // Inversion changes are applied here in this class; axis initialization does not
                // copy either inversion flag.
                case XAxisInvertedPropertyName:
                    this.OnXAxis(axis =>
                    {
                        axis.IsInverted = this.XAxisInverted;
                    });
                    break;
                case YAxisInvertedPropertyName:
                    this.OnYAxis(axis =>
                    {
                        axis.IsInverted = this.YAxisInverted;
                    });
                    break;
                // Location changes are delegated so that the alignment and the location are
                // updated together.
                case YAxisLabelLocationPropertyName:
                    this.OnYAxisLabelLocationChanged();
                    break;
                case XAxisLabelLocationPropertyName:
                    this.OnXAxisLabelLocationChanged();
                    break;
            }
        }

        internal void OnYAxisLabelLocationChanged()
        {
            // Resolves first, then picks the label alignment: Right for OutsideLeft or
            // InsideRight, Left for every other location. For example, Auto in a Financial domain
            // resolves to OutsideRight and gives Left, while Auto in any other domain resolves to
            // OutsideLeft and gives Right.
            AxisLabelsLocation location = this.Resolve(this.YAxisLabelLocation);
            if (location == AxisLabelsLocation.OutsideLeft ||
                location == AxisLabelsLocation.InsideRight)
            {
                // Assigning through the property raises its own change when the value differs. The
                // matching OnPropertyUpdated case then writes the label settings
                // HorizontalAlignment, and any alignment a caller set earlier is replaced.
                this.YAxisLabelHorizontalAlignment = HorizontalAlignment.Right;
            }
            else
            {
                this.YAxisLabelHorizontalAlignment = HorizontalAlignment.Left;
            }
            // The location is written after the alignment, using the value resolved at the start
            // of the method.
            this.OnYAxisLabel(settings => { settings.Location = location; });
        }

        internal void OnXAxisLabelLocationChanged()
        {
            // Picks Top for OutsideBottom or InsideTop and Bottom for the others. For example,
            // Auto resolves to OutsideBottom and gives Top, which matches the field's starting
            // value, while OutsideTop gives Bottom.
            AxisLabelsLocation location = this.Resolve(this.XAxisLabelLocation);
            if (location == AxisLabelsLocation.OutsideBottom ||
                location == AxisLabelsLocation.InsideTop)
            {
                this.XAxisLabelVerticalAlignment = VerticalAlignment.Top;
            }
            else
            {
                this.XAxisLabelVerticalAlignment = VerticalAlignment.Bottom;
            }
            // The resolved location goes to the x label settings after the alignment has been
            // updated.
            this.OnXAxisLabel(settings => { settings.Location = location; });
        }

        internal AxisLabelsLocation Resolve(YAxisLabelLocation location)
        {
            // The four explicit positions map one to one. Any other value, Auto included, falls
            // through to the domain check below.
            switch (location)
            {
                case YAxisLabelLocation.OutsideRight:
                    return AxisLabelsLocation.OutsideRight;
                case YAxisLabelLocation.InsideRight:
                    return AxisLabelsLocation.InsideRight;
                case YAxisLabelLocation.InsideLeft:
                    return AxisLabelsLocation.InsideLeft;
                case YAxisLabelLocation.OutsideLeft:
                    return AxisLabelsLocation.OutsideLeft;
            }
            // DomainType is read at call time, so Auto resolves to OutsideRight for a Financial
            // domain and to OutsideLeft for every other domain.
            if (this.DomainType == DomainType.Financial)
            {
                return AxisLabelsLocation.OutsideRight;
            }
            return AxisLabelsLocation.OutsideLeft;
        }

        internal AxisLabelsLocation Resolve(XAxisLabelLocation location)
        {
            // The four explicit positions map directly. Anything else, Auto included, becomes
            // OutsideBottom, with no dependence on the domain type.
            switch (location)
            {
                case XAxisLabelLocation.OutsideBottom:
                    return AxisLabelsLocation.OutsideBottom;
                case XAxisLabelLocation.OutsideTop:
                    return AxisLabelsLocation.OutsideTop;
                case XAxisLabelLocation.InsideBottom:
                    return AxisLabelsLocation.InsideBottom;
                case XAxisLabelLocation.InsideTop:
                    return AxisLabelsLocation.InsideTop;
            }
            return AxisLabelsLocation.OutsideBottom;
        }
    }
}
