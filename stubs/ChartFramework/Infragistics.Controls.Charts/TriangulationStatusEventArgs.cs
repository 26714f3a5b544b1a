// Stand-in for the chart engine's TriangulationStatusEventArgs: the progress (0 to 100) of a triangulation, with its handler delegate.
using System;

namespace Infragistics.Controls.Charts
{
    public delegate void TriangulationStatusEventHandler(object sender, TriangulationStatusEventArgs args);

    public class TriangulationStatusEventArgs : EventArgs
    {
        public TriangulationStatusEventArgs(int currentStatus)
        {
            CurrentStatus = currentStatus;
        }

        public int CurrentStatus { get; private set; }
    }
}
