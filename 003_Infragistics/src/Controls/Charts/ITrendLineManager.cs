/*
 * Contract for the object that builds and shows a series trend line: it attaches a polyline to a
 * root canvas for an owner series, rasterizes trend points with or without a Clipper, and takes
 * forwarded data and property changes.
 */
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Components.UI.Controls;

namespace Infragistics.Controls.Charts
{
	[Infragistics.Portable.Runtime.ObfuscationPrefix("g$")]
	interface ITrendLineManager
	{
		TrendLineManagerType ManagerType { get; }
		Polyline TrendPolyline { get; }

		void RasterizeTrendLine( System.Collections.Generic.List<Point> trendPoints );
		void RasterizeTrendLine( System.Collections.Generic.List<Point> trendPoints, Clipper clipper );

		void AttachPolyLine( Canvas rootCanvas, Series owner );
		void Detach( );
		void ClearPoints();
		void Reset( );

		/// <summary>
		/// The arguments are a FastItemsSource change action, its start position, the item count
		/// and the changed property name.
		/// </summary>
		void DataUpdated( FastItemsSourceEventAction action, int position, int count, string propertyName );

		bool PropertyUpdated( object sender, string propertyName, object oldValue, object newValue );
	}
}
