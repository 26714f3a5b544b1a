/*
 * Configures financial indicator series through plain Series references: the category X axis, the
 * numeric Y axis, the five price member paths, a negative brush, display type, period settings and
 * a multiplier.
 */
using System;

namespace Infragistics.Controls.Charts
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Infragistics.Analyzers.Releases", "IG003:Suffix names of public interfaces following the conventions defined by Microsoft for interfaces", Justification = "<Pending>")]
    internal interface IIndicatorProxy
    {
        void SetXAxis(Series indicator, CategoryAxisBase categoryAxisBase);
        void SetYAxis(Series indicator, NumericYAxis numericYAxis);
        void SetOpenMemberPath(Series indicator, string p);
        void SetHighMemberPath(Series indicator, string p);
        void SetLowMemberPath(Series indicator, string p);
        void SetCloseMemberPath(Series indicator, string p);
        void SetVolumeMemberPath(Series indicator, string p);
        void SetNegativeBrush(Series indicator, Portable.Graphics.Media.Brush brush);
        void SetDisplayType(Series indicator, IndicatorDisplayType indicatorDisplayType);
        /// <summary>
        /// Lets a caller check that a series is an indicator this proxy handles before applying the
        /// setters.
        /// </summary>
        bool MatchesType(Series series);

        /// <summary>
        /// Period and multiplier setters cover the tuning values of different indicator kinds, so a
        /// given indicator may use only some of them.
        /// </summary>
        void SetPeriodOverride(Series series, int indicatorPeriod);
        void SetSmoothingPeriod(Series series, int indicatorSmoothingPeriod);
        void SetShortPeriod(Series series, int indicatorShortPeriod);
        void SetLongPeriod(Series series, int indicatorLongPeriod);
        void SetSignalPeriod(Series series, int indicatorSignalPeriod);
        /// <summary>
        /// Passes a standard EventHandler for the proxy to attach to the indicator's custom event.
        /// </summary>
        void HandleCustomIndicatorEvent(Series indicator, EventHandler<EventArgs> handler);
        void SetMultiplier(Series series, double indicatorMultiplier);
    }
}
