// Stand-in for the chart engine's source of animation frame ticks.
using System;

namespace Infragistics.Portable.Controls
{
    internal interface ITickProvider
    {
        int SetupTicking(Action callback);

        void RequestFrame(int id);

        void TeardownTicking(int id);
    }
}
