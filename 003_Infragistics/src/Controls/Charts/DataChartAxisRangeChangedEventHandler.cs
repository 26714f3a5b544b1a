/*
 * Handler signature for chart axis range changes, hidden from editor browsing by
 * EditorBrowsableState.Never.
 */
using System.ComponentModel;

namespace Infragistics.Controls.Charts;

[EditorBrowsable(EditorBrowsableState.Never)]
internal delegate void DataChartAxisRangeChangedEventHandler(object sender, ChartAxisRangeChangedEventArgs e);
