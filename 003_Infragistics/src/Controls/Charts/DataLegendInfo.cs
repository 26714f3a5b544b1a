#nullable enable

using Infragistics.Portable;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    // The content row which is used to calculate the row bounds
    internal class DataLegendRowBase
    {
        public DataLegendRowBase(DataLegendView view, bool isSummaryRow, bool isHeaderRow, int seriesIndex)
        {
            this.SeriesIndex = seriesIndex;
            this.IsSummaryRow = isSummaryRow;
            this.IsHeaderRow = isHeaderRow;
            // A row is a series row exactly when it is neither header nor summary; setting both
            // flags still makes it a non-series row.
            this.IsSeriesRow = !isHeaderRow && !isSummaryRow;

            this.IsRowVisible = true;
        }

        public int SeriesIndex { get; private set; }
        public bool IsRowVisible { get; set; }
        public bool IsSummaryRow { get; private set; }
        public bool IsHeaderRow { get; private set; }
        public bool IsSeriesRow { get; private set; }
    }

    internal class DataLegendRowCell : DataLegendRowBase
    {
        public DataLegendRowCell(DataLegendView view, bool isSummaryRow, bool isHeaderRow, int seriesIndex)
            : base(view, isSummaryRow, isHeaderRow, seriesIndex)
        {
            // NaN marks a cell that has no value yet.
            this.ValueOriginal = double.NaN;

            this.LabelTextMargin = new Infragistics.Portable.Graphics.Media.Thickness(0);
            this.ValueTextMargin = new Infragistics.Portable.Graphics.Media.Thickness(0);
            this.UnitsTextMargin = new Infragistics.Portable.Graphics.Media.Thickness(0);

            this.LabelTextSize = new Infragistics.Portable.Size(0, 0);
            this.ValueTextSize = new Infragistics.Portable.Size(0, 0);
            this.UnitsTextSize = new Infragistics.Portable.Size(0, 0);

            this.UnitsTextAllowed = true;
            this.LabelTextAllowed = true;

            // Default colours and fonts depend on the row kind: series rows use the title, value
            // and units defaults, while summary and header rows share one brush and font across
            // all three texts.
            if (this.IsSeriesRow)
            {
                this.LabelTextColor = view.GetDefaultTitleTextBrush();
                this.ValueTextColor = view.GetDefaultValueTextBrush();
                this.UnitsTextColor = view.GetDefaultUnitsTextBrush();

                LabelTextStyle = view.GetDefaultLabelTextFont();
                ValueTextStyle = view.GetDefaultValueTextFont();
                UnitsTextStyle = view.GetDefaultUnitsTextFont();
            }
            else if (IsSummaryRow)
            {
                var b = view.GetDefaultSummaryTextBrush();
                var s = view.GetDefaultSummaryTextFont();

                LabelTextColor = b;
                ValueTextColor = b;
                UnitsTextColor = b;

                LabelTextStyle = s;
                ValueTextStyle = s;
                UnitsTextStyle = s;
            }
            else
            {
                var b = view.GetDefaultHeaderTextBrush();
                var s = view.GetDefaultHeaderTextFont();

                LabelTextColor = b;
                ValueTextColor = b;
                UnitsTextColor = b;

                LabelTextStyle = s;
                ValueTextStyle = s;
                UnitsTextStyle = s;
            }

            this.LabelTextBounds = Infragistics.Portable.Rect.Empty;
            this.ValueTextBounds = Infragistics.Portable.Rect.Empty;
            this.UnitsTextBounds = Infragistics.Portable.Rect.Empty;
        }

        public int Index { get; internal set; }

        /// <summary>
        /// The abbreviation level of the <see cref="ValueText"/> and <see cref="Units"/> - if data abbreviation is enabled.
        /// </summary>
        public DataAbbreviationMode ValueAbbreviation { get; internal set; }

        /// <summary>
        /// The original value of this cell
        /// </summary>
        public double ValueOriginal { get; internal set; }

        /// <summary>
        /// The ValueMemberPath of the ILegendSeries of this cell - if applicable - of the DataLegend is not ForceSummaryOnly-Mode or Series, Summary mode
        /// </summary>
        public string? ValueMemberPath { get; internal set; }

        /// <summary>
        /// The ValueMemberLabel of the ILegendSeries of this cell - if applicable - of the DataLegend is not ForceSummaryOnly-Mode or Series, Summary mode
        /// </summary>
        public string? ValueMemberLabel { get; internal set; }

        /// <summary>
        /// The processed label text to plot
        /// </summary>
        public string? LabelText { get; internal set; }

        /// <summary>
        /// The processed value text to plot (e.g. abbreviated value and the unit)
        /// </summary>
        public string? ValueText { get; internal set; }

        /// <summary>
        /// The processed units text to plot
        /// </summary>
        public string? UnitsText { get; internal set; }

        /// <summary>
        /// The resolved label text color to use
        /// </summary>
        public Brush? LabelTextColor { get; internal set; }

        /// <summary>
        /// The resolved unit text color to use
        /// </summary>
        public Brush? UnitsTextColor { get; internal set; }

        public Brush? ValueTextColor { get; internal set; }

        /// <summary>
        /// The TextSettings which specifies the font/style of the label text
        /// </summary>
        public FontInfo LabelTextStyle { get; internal set; }

        /// <summary>
        /// The TextSettings which specifies the font/style of the value text
        /// </summary>
        public FontInfo ValueTextStyle { get; internal set; }

        /// <summary>
        /// The TextSettings which specifies the font/style of the units text
        /// </summary>
        public FontInfo UnitsTextStyle { get; internal set; }

        /// <summary>
        /// The margin of the label text
        /// </summary>
        public Thickness LabelTextMargin { get; internal set; }

        /// <summary>
        /// The margin of the value text
        /// </summary>
        public Thickness ValueTextMargin { get; internal set; }

        /// <summary>
        /// The margin of the units text
        /// </summary>
        public Thickness UnitsTextMargin { get; internal set; }

        /// <summary>
        /// The actual size of <see cref="LabelText"/>
        /// </summary>
        public Infragistics.Portable.Size LabelTextSize { get; internal set; }

        /// <summary>
        /// The actual size of <see cref="ValueText"/>
        /// </summary>
        public Infragistics.Portable.Size ValueTextSize { get; internal set; }

        /// <summary>
        /// The actual size of <see cref="UnitsText"/>
        /// </summary>
        public Infragistics.Portable.Size UnitsTextSize { get; internal set; }

        /// <summary>
        /// May specify [if allowed] whether to show the <see cref="UnitsText"/>
        /// </summary>
        public bool UnitsTextAllowed { get; internal set; }

        /// <summary>
        /// May specify [if allowed] whether to show the <see cref="LabelText"/>
        /// </summary>
        public bool LabelTextAllowed { get; internal set; }

        /// <summary>
        /// Calculated bounds of the cell label text [aligned to the header row & column]
        /// </summary>
        public Rect LabelTextBounds { get; internal set; }

        /// <summary>
        /// Calculated bounds of the cell value text [aligned to the header row & column]
        /// </summary>
        public Rect ValueTextBounds { get; internal set; }

        /// <summary>
        /// Calculated bounds of the cell units text
        /// </summary>
        public Rect UnitsTextBounds { get; internal set; }

        public Size LabelMaxSize { get; internal set; }
        public Size ValueMaxSize { get; internal set; }
        public Size UnitsMaxSize { get; internal set; }

        public bool LabelTextHasDimensions()
        {
            return LabelTextSize.Width > 0 && LabelTextSize.Height > 0;
        }
        public bool UnitsTextHasDimensions()
        {
            return UnitsTextSize.Width > 0 && UnitsTextSize.Height > 0;
        }

        public bool ValueTextHasDimensions()
        {
            return ValueTextSize.Width > 0 && ValueTextSize.Height > 0;
        }

        public bool LabelTextPlotable()
        {
            if (this.LabelText == null) return false;

            return true;
        }
        public bool UnitsTextPlotable()
        {
            if (this.UnitsText == null) return false;

            return true;
        }
        /// <summary>
        /// Unlike label and units, a value also needs a measured positive size, so ValueTextSize
        /// must be set before this is asked.
        /// </summary>
        public bool ValueTextPlotable()
        {
            if (!string.IsNullOrEmpty(this.ValueText))
            {
                if (ValueTextSize.Width <= 0 || ValueTextSize.Height <= 0) return false;

                return true;
            }
            return false;
        }

        public void ResetMaxSizes()
        {
            this.LabelMaxSize = new Infragistics.Portable.Size(0f, 0f);
            this.ValueMaxSize = new Infragistics.Portable.Size(0f, 0f);
            this.UnitsMaxSize = new Infragistics.Portable.Size(0f, 0f);
        }
    }

    // The content row which is used to calculate the row bounds
    internal class DataLegendRowInfo : DataLegendRowBase
    {
        public List<DataLegendRowCell> Columns
        {
            get;
            internal set;
        }

        /// <summary>
        /// Calls the action on each cell in column order; does nothing when Columns is null.
        /// </summary>
        public void OnColumns(Action<DataLegendRowCell> action)
        {
            if (Columns == null) return;

            for(int i = 0; i < Columns.Count; i++)
            {
                action(Columns[i]);
            }
        }

        public DataLegendRowInfo(DataLegendView view, bool isSummaryRow, bool isHeaderRow, int seriesIndex)
            : base(view, isSummaryRow, isHeaderRow, seriesIndex)
        {
            this.SeriesValues = new double[0];
            this.Columns = new List<DataLegendRowCell>();
            // Only series rows show a badge by default.
            this.IsBadgeVisible = this.IsSeriesRow;

            this.RowMargin = new Thickness(0);
            this.BadgeMargin = new Thickness(0);
            this.TitleTextMargin = new Thickness(0);
            this.BadgeSize = new Infragistics.Portable.Size(0, 0);
            this.TitleTextSize = new Infragistics.Portable.Size(0, 0);

            if (this.IsSeriesRow)
            {
                this.TitleTextColor = view.GetDefaultTitleTextBrush();
                TitleTextStyle = view.GetDefaultTitleTextFont();
            }
            else if (IsSummaryRow)
            {
                var b = view.GetDefaultSummaryTextBrush();
                var s = view.GetDefaultSummaryTextFont();

                this.TitleTextColor = b;
                TitleTextStyle = s;
            }
            else
            {
                var b = view.GetDefaultHeaderTextBrush();
                var s = view.GetDefaultHeaderTextFont();

                this.TitleTextColor = b;
                TitleTextStyle = s;
            }

            this.TitleTextBounds = Infragistics.Portable.Rect.Empty;
            this.BadgeBounds = Infragistics.Portable.Rect.Empty;

            this.BadgeShape = LegendItemBadgeShape.None;
        }

        /// <summary>
        /// Gets or sets whether the BadgeTemplate should be plotted. Only shown for series rows
        /// </summary>
        public bool IsBadgeVisible { get; set; }

        /// <summary>
        /// The series I.Title
        /// </summary>
        public string? SeriesTitle { get; internal set; }

        /// <summary>
        /// The series cell values
        /// </summary>
        public double[] SeriesValues { get; internal set; }

        public DataLegendSeriesContext? SeriesContext { get; internal set; }

        public string? TitleText { get; set; }
        public Brush? TitleTextColor { get; set; }
        public FontInfo TitleTextStyle { get; set; }
        public DataTemplate? BadgeTemplate { get; set; }

        public Size BadgeSize { get; set; }

        public object? BadgeContext { get; set; }

        public LegendItemBadgeShape BadgeShape { get; set; }

        public Thickness RowMargin { get; set; }
        public Thickness BadgeMargin { get; set; }
        public Thickness TitleTextMargin { get; set; }

        public Size TitleTextSize { get; set; }

        public Rect BadgeBounds { get; internal set; }
        public Rect TitleTextBounds { get; internal set; }
    }
}
