// Stand-in for the chart engine's native window hook that turns a control's touch gesture messages into events; no gesture messages reach it here, so its events stay quiet.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization.Touch
{
    internal class GestureNativeWindow : NativeWindow
    {
        private readonly Control _target;

        public GestureNativeWindow(Control target)
        {
            this._target = target;
            if (target != null && target.IsHandleCreated)
            {
                this.AssignHandle(target.Handle);
                target.HandleDestroyed += this.OnTargetHandleDestroyed;
            }
        }

        public event EventHandler<GestureQueryStatusEventArgs> GestureQueryStatus;

        public event EventHandler<ZoomDeltaChangedEventArgs> ZoomDeltaChanged;

        public event EventHandler<PressAndHoldGestureEventArgs> PressAndHoldGesture;

        public event EventHandler<PanGestureEventArgs> PanGesture;

        public event EventHandler<PressAndHoldDragEventArgs> PressAndHoldDrag;

        public event EventHandler<GestureStartingEventArgs> GestureStarting;

        public event EventHandler<GestureCompletedEventArgs> GestureCompleted;

        public void Dispose()
        {
            if (this._target != null)
            {
                this._target.HandleDestroyed -= this.OnTargetHandleDestroyed;
            }
            if (this.Handle != System.IntPtr.Zero)
            {
                this.ReleaseHandle();
            }
        }

        private void OnTargetHandleDestroyed(object sender, EventArgs e)
        {
            this._target.HandleDestroyed -= this.OnTargetHandleDestroyed;
            this.ReleaseHandle();
        }
    }
}
