/*
 * Lets code that holds only a Series create the chart's annotation layers and set their
 * properties. The create methods return a new crosshair, value, callout or final-value layer typed
 * as object. Each setter converts the given Series with 'as' to the one layer type it targets,
 * then assigns a single property, forwards one call, or adds or removes one event handler. The
 * caller must pass a series of the matching type, which MatchesType, IsCalloutLayer and
 * IsDataToolTipLayer can check first. A series of another type makes the cast yield null, and the
 * member access then throws a NullReferenceException.
 */
namespace Infragistics.Controls.Charts
{
	internal class AnnotationLayerProxy : IAnnotationLayerProxy
	{
		#region Methods

		/// <summary>
		/// The match reads the series' IsAnnotationLayer flag rather than testing the type, so any
		/// Series that reports the flag matches.
		/// </summary>
		public bool MatchesType(Series series)
		{
			return series.IsAnnotationLayer;
		}

		/// <summary>
		/// Each create method returns a fresh layer with default settings; the setters below take
		/// it back as a Series to configure it.
		/// </summary>
		public object CreateCrosshairLayer()
		{
			return new CrosshairLayer();
		}

		public object CreateValueLayer()
		{
			return new ValueLayer();
		}

		public object CreateCalloutLayer()
		{
			CalloutLayer cl = new CalloutLayer();
			return cl;
		}

		public object CreateFinalValueLayer()
		{
			return new FinalValueLayer();
		}

		/// <summary>
		/// The crosshair setters from here on work only on a CrosshairLayer, and each one writes a
		/// single property of that layer.
		/// </summary>
		public void SetCrosshairHorizontalLineVisibility(Series series, Infragistics.Portable.Components.UI.Visibility value)
		{
			(series as CrosshairLayer).HorizontalLineVisibility = value;
		}

		public void SetCrosshairVerticalLineVisibility(Series series, Infragistics.Portable.Components.UI.Visibility value)
		{
			(series as CrosshairLayer).VerticalLineVisibility = value;
		}

		public void SetCrosshairHorizontalLineStroke(Series series, Infragistics.Portable.Graphics.Media.Brush value)
		{
			(series as CrosshairLayer).HorizontalLineStroke = value;
		}

		public void SetCrosshairVerticalLineStroke(Series series, Infragistics.Portable.Graphics.Media.Brush value)
		{
			(series as CrosshairLayer).VerticalLineStroke = value;
		}

		/// <summary>
		/// The foreground setters write the axis annotation text color, and the background setters
		/// write the annotation background, for the X or Y axis separately.
		/// </summary>
		public void SetCrosshairXAxisForeground(Series series, Infragistics.Portable.Graphics.Media.Brush value)
		{
			(series as CrosshairLayer).XAxisAnnotationTextColor = value;
		}

		public void SetCrosshairYAxisForeground(Series series, Infragistics.Portable.Graphics.Media.Brush value)
		{
			(series as CrosshairLayer).YAxisAnnotationTextColor = value;
		}

		public void SetCrosshairXAxisBackground(Series series, Infragistics.Portable.Graphics.Media.Brush value)
		{
			(series as CrosshairLayer).XAxisAnnotationBackground = value;
		}

		public void SetCrosshairYAxisBackground(Series series, Infragistics.Portable.Graphics.Media.Brush value)
		{
			(series as CrosshairLayer).YAxisAnnotationBackground = value;
		}

		/// <summary>
		/// The precision values go to the interpolated-value precision of the Y or X axis
		/// annotation.
		/// </summary>
		public void SetCrosshairYAxisPrecision(Series series, int value)
		{
			(series as CrosshairLayer).YAxisAnnotationInterpolatedValuePrecision = value;
		}

		public void SetCrosshairXAxisPrecision(Series series, int value)
		{
			(series as CrosshairLayer).XAxisAnnotationInterpolatedValuePrecision = value;
		}

		/// <summary>
		/// Turns the crosshair's axis annotations on or off as a group, through
		/// IsAxisAnnotationEnabled.
		/// </summary>
		public void SetCrosshairOnAxesEnabled(Series series, bool value)
		{
			(series as CrosshairLayer).IsAxisAnnotationEnabled = value;
		}

		public void SetCrosshairUseInterpolation(Series series, bool value)
		{
			(series as CrosshairLayer).UseInterpolation = value;
		}

		public void SetCrosshairThickness(Series series, double value)
		{
			(series as CrosshairLayer).Thickness = value;
		}

		/// <summary>
		/// The final-value setters work only on a FinalValueLayer and set its single axis
		/// annotation's precision, background and text color.
		/// </summary>
		public void SetFinalValuePrecision(Series series, int value)
		{
			(series as FinalValueLayer).AxisAnnotationInterpolatedValuePrecision = value;
		}

		public void SetFinalValueBackground(Series series, Infragistics.Portable.Graphics.Media.Brush value)
		{
			(series as FinalValueLayer).AxisAnnotationBackground = value;
		}

		public void SetFinalValueForeground(Series series, Infragistics.Portable.Graphics.Media.Brush value)
		{
			(series as FinalValueLayer).AxisAnnotationTextColor = value;
		}

		/// <summary>
		/// The callout setters from here on work only on a CalloutLayer; the member paths are
		/// passed through unchanged as strings.
		/// </summary>
		public void SetContentMemberPath(Series series, string value)
		{
			(series as CalloutLayer).ContentMemberPath = value;
		}

		public void SetCalloutsAllowedPositions(Series series, CalloutPlacementPositionsCollection value)
		{
			(series as CalloutLayer).AllowedPositions = value;
		}

		public void SetLabelMemberPath(Series series, string value)
		{
			(series as CalloutLayer).LabelMemberPath = value;
		}

		public void SetXMemberPath(Series series, string value)
		{
			(series as CalloutLayer).XMemberPath = value;
		}

		public void SetYMemberPath(Series series, string value)
		{
			(series as CalloutLayer).YMemberPath = value;
		}

		/// <summary>
		/// Sets the series whose data the callout layer annotates; the value is stored as given,
		/// with no check of its type.
		/// </summary>
		public void SetTargetSeries(Series series, Series value)
		{
			(series as CalloutLayer).TargetSeries = value;
		}

		public void SetCollisionChannel(Series series, string value)
		{
			(series as CalloutLayer).CollisionChannel = value;
		}

		public void SetIsAutoCalloutBehaviorEnabled(Series series, bool value)
		{
			(series as CalloutLayer).IsAutoCalloutBehaviorEnabled = value;
		}

		/// <summary>
		/// Only two modes are reachable here: true selects Greedy, false the default (Auto).
		/// </summary>
		public void SetGreedyCollisionMode(Series series, bool value)
		{
			(series as CalloutLayer).CalloutCollisionMode = value ? CalloutCollisionMode.Greedy : CalloutCollisionMode.Auto;
		}

		/// <summary>
		/// True selects dedicated lanes, false the default visibility mode (Auto).
		/// </summary>
		public void SetUseDedicatedLanes(Series series, bool value)
		{
			(series as CalloutLayer).AutoCalloutVisibilityMode = value ? AutoCalloutVisibilityMode.DedicatedLanes : AutoCalloutVisibilityMode.Auto;
		}

		/// <summary>
		/// Uses 'is', so a null series gives false here rather than throwing.
		/// </summary>
		public bool IsCalloutLayer(Series series)
		{
			return series is CalloutLayer;
		}

		/// <summary>
		/// Also false for null; callers can use it to guard UpdateDataToolTipPropertyByName.
		/// </summary>
		public bool IsDataToolTipLayer(Series series)
		{
			return series is DataToolTipLayer;
		}

		/// <summary>
		/// Adds the handler to the callout layer's CalloutStyleUpdating event; to detach it,
		/// RemoveCalloutStyleUpdating must be given an equal delegate.
		/// </summary>
		public void AddCalloutStyleUpdating(Series series, CalloutStyleUpdatingEventHandler raiseEventStyleUpdating)
		{
			(series as CalloutLayer).CalloutStyleUpdating += raiseEventStyleUpdating;
		}

		public void RemoveCalloutStyleUpdating(Series series, CalloutStyleUpdatingEventHandler raiseEventStyleUpdating)
		{
			(series as CalloutLayer).CalloutStyleUpdating -= raiseEventStyleUpdating;
		}

		/// <summary>
		/// Works the same way as the pair above, but for the CalloutRenderStyleUpdating event.
		/// </summary>
		public void AddCalloutRenderStyleUpdating(Series series, CalloutRenderStyleUpdatingEventHandler raiseEventStyleUpdating)
		{
			(series as CalloutLayer).CalloutRenderStyleUpdating += raiseEventStyleUpdating;
		}

		public void RemoveCalloutRenderStyleUpdating(Series series, CalloutRenderStyleUpdatingEventHandler raiseEventStyleUpdating)
		{
			(series as CalloutLayer).CalloutRenderStyleUpdating -= raiseEventStyleUpdating;
		}

		/// <summary>
		/// Writes IsCustomCalloutStyleEnabled on the layer; the render-style variant below writes
		/// IsCustomCalloutRenderStyleEnabled.
		/// </summary>
		public void SetCalloutStyleUpdatingEventEnabled(Series series, bool calloutStyleUpdatingEventEnabled)
		{
			(series as CalloutLayer).IsCustomCalloutStyleEnabled = calloutStyleUpdatingEventEnabled;
		}

		public void SetCalloutRenderStyleUpdatingEventEnabled(Series series, bool calloutStyleUpdatingEventEnabled)
		{
			(series as CalloutLayer).IsCustomCalloutRenderStyleEnabled = calloutStyleUpdatingEventEnabled;
		}

		/// <summary>
		/// Passes the name and value on unchanged; the DataToolTipLayer itself decides how the
		/// property name is resolved.
		/// </summary>
		public void UpdateDataToolTipPropertyByName(Series series, string propertyName, object value)
		{
			(series as DataToolTipLayer).UpdatePropertyByName(propertyName, value);
		}

		/// <summary>
		/// The value setters work only on a ValueLayer and set which value it shows and whether its
		/// axis annotation appears.
		/// </summary>
		public void SetValueMode(Series series, ValueLayerValueMode mode)
		{
			(series as ValueLayer).ValueMode = mode;
		}

		public void SetValueAxisAnnotationEnabled(Series series, bool value)
		{
			(series as ValueLayer).IsAxisAnnotationEnabled = value;
		}

		/// <summary>
		/// Casts to the AnnotationLayer base rather than to one concrete layer, unlike the setters
		/// above.
		/// </summary>
		public void SetBrush(Series series, Infragistics.Portable.Graphics.Media.Brush brush)
		{
			(series as AnnotationLayer).Brush = brush;
		}

		/// <summary>
		/// Copies the array into a new DoubleCollection and keeps its order, so later edits to the
		/// array do not reach the layer. An empty array gives an empty collection, and a null array
		/// throws when Length is read.
		/// </summary>
		public void SetDashArray(Series series, double[] dashArray)
		{
			Infragistics.Portable.Graphics.Media.DoubleCollection dc = new Infragistics.Portable.Graphics.Media.DoubleCollection();

			for (int i = 0; i < dashArray.Length; i++)
			{
				dc.Add(dashArray[i]);
			}

			(series as AnnotationLayer).DashArray = dc;
		}


		#endregion
	}
}
