// Stand-in for the chart engine's listener of toolbar command availability changes.
using System;

namespace Infragistics.Controls.Toolbar
{
    public interface ICommandAvailabilityListener
    {
        void OnCommandAvailabilityChanged();
    }
}
