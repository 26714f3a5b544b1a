using Infragistics.Portable.Graphics.Media;

#if !SILVERLIGHT
using Infragistics.Portable.Components.UI;
#endif

namespace Infragistics.Controls.Charts
{
	// this interface is defined so that any series can have a newly created member (usually created by user interaction) and convert it
	// into a TrendLine series.
	interface ITrendLineSeries
	{
		#region Properties

		/// <summary>
		/// Gets or sets the brush that will be used to create the trendline of the series when the
		/// TrendLineType property is set.
		/// </summary>
		/// <value>Any valid Brush object, or <c>null</c>.</value>
		/// <remarks>
		/// 
		/// <para class="body">
		/// The default value is <c>null</c>. This property controls the stroke color of the trendline
		/// when the TrendLineType property is set.
		/// </para>
		/// </remarks>
		/// <seealso cref="TrendLineThickness"/>
		/// <seealso cref="TrendLineType"/>
		Brush TrendLineBrush
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the radius of the series trendline.
		/// </summary>
		/// <value>A double value representing the thickness.</value>
		/// <remarks>
		/// <para class="body">
		/// The default value is <c>2.0</c>. This property controls the thickness of the trendline
		/// when the TrendLineType property is set.
		/// </para>
		/// </remarks>
		/// <seealso cref="TrendLineBrush"/>
		/// <seealso cref="TrendLineType"/>
		double TrendLineThickness
		{
			get;
			set;
		}

		/// <summary>
		/// Returns/sets the type of trend line to display on the series.
		/// </summary>
		/// <seealso cref="TrendLineBrush"/>
		/// <seealso cref="TrendLineThickness"/>
		TrendLineType TrendLineType
		{
			get;
			set;
		}
		#endregion // Properties

		#region Properties

		/// <summary>
		/// Gets/Sets the period used for trendline calculation.
		/// </summary>
		int TrendLinePeriod
		{
			get;
			set;
		}

		#endregion // Properties
	}
}
