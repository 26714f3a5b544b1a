// Stand-in for the chart engine's context that runs actions later.
using System;

namespace Infragistics.Controls
{
    internal interface IExecutionContext
    {
        void Execute(Action action);

        void ExecuteDelayed(Action action, int milliseconds);

        void Enqueue(Action action);

        long GetCurrentRelativeTime();
    }
}
