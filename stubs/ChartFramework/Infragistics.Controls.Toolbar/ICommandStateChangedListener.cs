// Stand-in for the chart engine's listener of toolbar command state changes.
using System;

namespace Infragistics.Controls.Toolbar
{
    public interface ICommandStateChangedListener
    {
        void OnCommandStateChanged(object commandId, object stateType, object state);
    }
}
