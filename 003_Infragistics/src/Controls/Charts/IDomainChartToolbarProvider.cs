/*
 * Toolbar provider for a DomainChart: it is given the current action infos to build its actions
 * from, handles executing commands, receives target property changes with old and new values, and
 * reports command state changes through the CommandChanged callback.
 */
using Infragistics.Controls.Toolbar;
using System;

namespace Infragistics.Controls.Charts
{
    internal interface IDomainChartToolbarProvider
    {
        object Container { get; set; }

        Action<ToolCommandStateChanged> CommandChanged { get; set; }

        ToolActionInfo[] GetDesiredToolbarActions(DomainChart target, ToolActionInfo[] infos);
        void OnToolCommandExecuting(DomainChart target, ToolCommand command);
        void OnTargetPropertyChanged(DomainChart target, string propertyName, object oldValue, object newValue);
    }
}
