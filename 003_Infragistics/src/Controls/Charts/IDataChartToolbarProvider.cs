/*
 * Supplies toolbar actions for a data chart and handles tool commands as they execute against a
 * SeriesViewer; Container holds an untyped host object.
 */
using Infragistics.Controls.Toolbar;

namespace Infragistics.Controls.Charts
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Infragistics.Analyzers.Releases", "IG003:Suffix names of public interfaces following the conventions defined by Microsoft for interfaces", Justification = "<Pending>")]
    internal interface IDataChartToolbarProvider
    {
        object Container { get; set; }
        ToolActionInfo[] GetDesiredToolbarActions();
        void OnToolCommandExecuting( SeriesViewer target, ToolCommand command);
    }
}
