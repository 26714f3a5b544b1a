using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Describes which DataChart type to use when creating charts via Infragistics.Controls.Charts.DataChart.CreateChartFromData(Infragistics.Controls.Charts.TabularDataProvider,Infragistics.Controls.Charts.TabularDataProvider,System.Collections.Generic.IList{Infragistics.Controls.Charts.Axis},System.Collections.Generic.IList{Infragistics.Controls.Charts.Axis},Infragistics.Controls.Charts.CategoryChartType,System.Boolean) and similar methods.
[XamWidget]
[UwpWidget]
[WFWidget]
internal enum CategoryChartType
{
	//
	// Summary:
	//     The Infragistics.Controls.Charts.CategoryLineSeries type will be selected if data is
	//     numeric, Infragistics.Controls.Charts.CategoryStepLineSeries if not.
	Line,
	//
	// Summary:
	//     The Infragistics.Controls.Charts.CategoryAreaSeries type will be selected if data is
	//     numeric, Infragistics.Controls.Charts.CategoryStepAreaSeries if not.
	Area,
	//
	// Summary:
	//     The Infragistics.Controls.Charts.CategoryColumnSeries type will be selected.
	Column,
	//
	// Summary:
	//     A point series type will be selected.
	Point,
	//
	// Summary:
	//     The Infragistics.Controls.Charts.CategoryStepLineSeries type will be selected.
	StepLine,
	//
	// Summary:
	//     The Infragistics.Controls.Charts.CategoryStepAreaSeries type will be selected.
	StepArea,
	//
	// Summary:
	//     The Infragistics.Controls.Charts.CategorySplineSeries type will be selected
	Spline,
	//
	// Summary:
	//     The Infragistics.Controls.Charts.CategorySplineAreaSeries type will be selected
	SplineArea,
	//
	// Summary:
	//     A waterfall series type will be selected
	Waterfall,
	//
	// Summary:
	//     The Infragistics.Controls.Charts.CategoryAreaSeries||Infragistics.Controls.Charts.CategoryColumnSeries
	//     type or Infragistics.Controls.Charts.ScatterLineSeries type or Infragistics.Controls.Charts.CategoryStepLineSeries||Infragistics.Controls.Charts.CategoryStepAreaSeries
	//     will be selected, depending on the content of the data source.
	Auto
}
