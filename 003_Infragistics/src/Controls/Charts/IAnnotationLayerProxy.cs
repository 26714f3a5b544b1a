/*
 * Lets chart code configure annotation layers (crosshair, value, callout, final value and data
 * tooltip layers) through one proxy whose signatures never name those layer types. Every setter
 * takes the target Series first and the value second, and the four Create methods return a new
 * layer as a plain object. MatchesType and the Is...Layer checks let a caller test what kind of
 * layer a series is before applying the members meant for it.
 */
namespace Infragistics.Controls.Charts
{
    using Infragistics.Portable.Runtime;
    internal interface IAnnotationLayerProxy
    {
        /// <summary>
        /// Lets callers check a series against the layer type this proxy serves before passing it
        /// to the setters below.
        /// </summary>
        bool MatchesType(Series series);
        /// <summary>
        /// Crosshair setters: each writes one crosshair appearance or behaviour value onto the
        /// given series, using the portable brush and Visibility types.
        /// </summary>
        void SetCrosshairUseInterpolation(Series series, bool value);
        void SetCrosshairHorizontalLineVisibility(Series series, Portable.Components.UI.Visibility value);
        void SetCrosshairHorizontalLineStroke(Series series, Portable.Graphics.Media.Brush value);
        void SetCrosshairVerticalLineStroke(Series series, Portable.Graphics.Media.Brush value);
        void SetCrosshairVerticalLineVisibility(Series series, Portable.Components.UI.Visibility value);
        void SetCrosshairXAxisForeground(Series series, Portable.Graphics.Media.Brush value);
        void SetCrosshairXAxisBackground(Series series, Portable.Graphics.Media.Brush value);
        void SetCrosshairYAxisForeground(Series series, Portable.Graphics.Media.Brush value);
        void SetCrosshairYAxisBackground(Series series, Portable.Graphics.Media.Brush value);
        void SetCrosshairXAxisPrecision(Series series, int value);
        void SetCrosshairYAxisPrecision(Series series, int value);
        void SetCrosshairOnAxesEnabled(Series series, bool value);
        void SetCrosshairThickness(Series series, double value);
        /// <summary>
        /// Final value setters follow the crosshair axis label pattern: an int precision plus
        /// foreground and background brushes.
        /// </summary>
        void SetFinalValuePrecision(Series series, int value);
        void SetFinalValueForeground(Series series, Portable.Graphics.Media.Brush value);
        void SetFinalValueBackground(Series series, Portable.Graphics.Media.Brush value);
        /// <summary>
        /// Member path setters take the names of data item members as strings.
        /// </summary>
        void SetXMemberPath(Series series, string value);
        void SetYMemberPath(Series series, string value);
        void SetLabelMemberPath(Series series, string value);
        void SetContentMemberPath(Series series, string value);
        /// <summary>
        /// Callout placement and collision settings; in SetTargetSeries the second Series is the
        /// value being assigned, not the layer being configured.
        /// </summary>
        void SetCalloutsAllowedPositions(Series series, CalloutPlacementPositionsCollection value);
        void SetTargetSeries(Series series, Series value);
        void SetCollisionChannel(Series series, string value);
        void SetIsAutoCalloutBehaviorEnabled(Series series, bool value);
        void SetGreedyCollisionMode(Series series, bool value);
        void SetUseDedicatedLanes(Series series, bool value);
        void SetValueMode(Series series, ValueLayerValueMode mode);
        void SetValueAxisAnnotationEnabled(Series series, bool value);
        void SetBrush(Series series, Portable.Graphics.Media.Brush brush);
        void SetDashArray(Series series, double[] dashArray);
        /// <summary>
        /// Type test for callout layers, the series that the callout event methods below take.
        /// </summary>
        bool IsCalloutLayer(Series series);
        /// <summary>
        /// Add and Remove come in pairs per event; removal needs the same handler delegate that was
        /// added, because C# delegate removal matches by delegate equality.
        /// </summary>
        void AddCalloutStyleUpdating(Series series, CalloutStyleUpdatingEventHandler raiseEventStyleUpdating);
        void RemoveCalloutStyleUpdating(Series series, CalloutStyleUpdatingEventHandler raiseEventStyleUpdating);
        void AddCalloutRenderStyleUpdating(Series series, CalloutRenderStyleUpdatingEventHandler raiseEventStyleUpdating);
        void RemoveCalloutRenderStyleUpdating(Series series, CalloutRenderStyleUpdatingEventHandler raiseEventStyleUpdating);
        /// <summary>
        /// These boolean flags are set apart from adding or removing handlers for the two style
        /// updating events.
        /// </summary>
        void SetCalloutStyleUpdatingEventEnabled(Series series, bool calloutStyleUpdatingEventEnabled);
        void SetCalloutRenderStyleUpdatingEventEnabled(Series series, bool calloutStyleUpdatingEventEnabled);
        /// <summary>
        /// Data tooltip layer test; UpdateDataToolTipPropertyByName then sets a property chosen by
        /// its string name with an untyped value.
        /// </summary>
        bool IsDataToolTipLayer(Series series);
        void UpdateDataToolTipPropertyByName(Series series, string propertyName, object value);
        /// <summary>
        /// Factories return the new layer typed as object, so callers get no compile-time layer
        /// type.
        /// </summary>
        object CreateCrosshairLayer();
        object CreateValueLayer();
        object CreateCalloutLayer();
        object CreateFinalValueLayer();
    }
}
