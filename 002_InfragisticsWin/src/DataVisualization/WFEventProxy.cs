/*
 * Turns WinForms control input into the portable EventProxy's Raise calls. Mouse, wheel and
 * keyboard events come from the target control. Touch gestures come from a GestureNativeWindow,
 * which is built only once the control has a handle. Contact and drag points are shifted by the
 * Viewport origin. Mouse over, up and down events use raw client points. Pan and pinch progress is
 * kept in fields that are reset to -1 when a gesture starts or ends. An application-wide message
 * filter, added when bound to a "pointerTooltip" source and removed by Destroy or Dispose, hides
 * annotations when a mouse button is pressed over another window.
 */
using Infragistics.Portable;
using System;
using ININ = Infragistics.Portable.Input;
using INGL = Infragistics.Portable.Graphics;
using PCO = Infragistics.Portable.Controls;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.Win.DataVisualization.Touch;

namespace Infragistics.Win.DataVisualization
{
    internal class WFEventProxy : PCO.EventProxy, IMessageFilter
    {
        /// <summary>
        /// Stays null until the target's handle is created. Until then HookGestureEvents does
        /// nothing.
        /// </summary>
        GestureNativeWindow gestureNativeWindow;

        /// <summary>
        /// _isTranslating records that a zoom gesture's center has moved, so the pinch is also
        /// reported as a drag. _isPanning records that a pan contact has been started.
        /// </summary>
        private bool _isTranslating, _isPanning;
        /// <summary>
        /// Last mouse position in client coordinates. Key events and mouse-leave carry no position,
        /// so they reuse it.
        /// </summary>
        double _lastX, _lastY;

        private Control Target { get; set; }

		#region Methods

		/// <summary>
		/// Create a WinForms Event Proxy object for a particular Control.
		/// </summary>
        /// <param name="target">A Target WinForms Control.</param>
        public WFEventProxy(Control target)
		{
			Target = target;
			// By default every point is accepted for interaction.
			ShouldInteract = p => true;
			HookEvents(true);
		}

        #region Event Hooking

        /// <summary>
        /// Hooks or unhooks Control events.
        /// </summary>
        /// <param name="hook">True to hook events, false to unhook.</param>
        private void HookEvents(bool hook)
        {
            // Every handler is removed before any is added. Removing an unsubscribed handler does
            // nothing, so repeated HookEvents(true) calls still leave exactly one subscription per
            // event.
            Target.MouseDown -= Target_MouseDown;
            Target.MouseUp -= Target_MouseUp;
            Target.MouseMove -= Target_MouseMove;
            Target.MouseEnter -= Target_MouseEnter;
            Target.MouseLeave -= Target_MouseLeave;
            Target.KeyDown -= Target_KeyDown;
            Target.KeyUp -= Target_KeyUp;
            Target.MouseWheel -= Target_MouseWheel;
            Target.PreviewKeyDown -= Target_PreviewKeyDown;
            Target.HandleCreated -= Target_HandleCreated;

            if (hook)
            {
                Target.MouseDown += Target_MouseDown;
                Target.MouseUp += Target_MouseUp;
                Target.MouseMove += Target_MouseMove;
                Target.MouseEnter += Target_MouseEnter;
                Target.MouseLeave += Target_MouseLeave;
                Target.KeyDown += Target_KeyDown;
                Target.KeyUp += Target_KeyUp;
                Target.MouseWheel += Target_MouseWheel;
                Target.PreviewKeyDown += Target_PreviewKeyDown;
                Target.HandleCreated += Target_HandleCreated;
            }

            HookGestureEvents(hook);
        }

        /// <summary>
        /// Marks the arrow keys as input keys so that they raise the KeyDown event.
        /// </summary>
        void Target_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // available (user enter) navigation keys
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Right ||
                e.KeyCode == Keys.Left || e.KeyCode == Keys.Down)
            {
                // WinForms otherwise treats arrow keys as focus navigation and KeyDown would not
                // be raised for them.
                e.IsInputKey = true; // final flag to fireKeyDown event
            }
        }

        void Target_HandleCreated(object sender, EventArgs e)
        {
            // Gesture messages need a window handle, so the gesture window is created here rather
            // than in the constructor, and its events are hooked right away.
            gestureNativeWindow = new GestureNativeWindow(Target);
            HookGestureEvents(true);
        }

        private void HookGestureEvents(bool hook)
        {
            // Returns early before the handle exists. Target_HandleCreated hooks the gestures
            // later.
            var gestureNativeWindow = this.gestureNativeWindow;
            if (gestureNativeWindow == null)
                return;

            gestureNativeWindow.GestureQueryStatus -= OnGestureQueryStatus;
            gestureNativeWindow.ZoomDeltaChanged -= OnZoomDeltaChanged;
            gestureNativeWindow.PressAndHoldGesture -= OnPressAndHoldGesture;
            gestureNativeWindow.PanGesture -= OnPanGesture;
            gestureNativeWindow.PressAndHoldDrag -= OnPressAndHoldDrag;
            gestureNativeWindow.GestureStarting -= OnGestureStarting;
            gestureNativeWindow.GestureCompleted -= OnGestureCompleting;

            if (hook)
            {
                gestureNativeWindow.GestureQueryStatus += OnGestureQueryStatus;
                gestureNativeWindow.ZoomDeltaChanged += OnZoomDeltaChanged;
                gestureNativeWindow.PressAndHoldGesture += OnPressAndHoldGesture;
                gestureNativeWindow.PanGesture += OnPanGesture;
                gestureNativeWindow.PressAndHoldDrag += OnPressAndHoldDrag;
                gestureNativeWindow.GestureStarting += OnGestureStarting;
                gestureNativeWindow.GestureCompleted += OnGestureCompleting;
            }
        }
        #endregion Routed Events
        #region Gestures

        /// <summary>
        /// -1 means no pinch distance has been recorded yet. The first ZoomDeltaChanged of a
        /// gesture seeds it.
        /// </summary>
        int _lastPinchDistance = -1;

        double _scaleLastX = -1;
        double _scaleLastY = -1;

        /// <summary>
        /// Last non-inertial pan position, reported as the end point when the pan completes.
        /// </summary>
        double _lastPanPositionX = -1;
        double _lastPanPositionY = -1;

        /// <summary>
        /// Notifies the widget that a touch gesture has started.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event args</param>
        void OnGestureStarting(object sender, GestureStartingEventArgs e)
        {
            var gesture = e.Gesture;
            var containerPoint = GetContainerPosition(e.Location);
            switch (gesture)
            {
                // A pan begins a contact and a drag at the touch point, and clears the previous
                // pan's last position.
                case Gesture.Pan:
                    _isPanning = true;
                    _lastPanPositionX = -1;
                    _lastPanPositionY = -1;

                    RaiseOnContactStarted(containerPoint.ToPoint(), true);
                    RaiseOnDragStarted(containerPoint.ToPoint());
                    break;
                case Gesture.PressAndHold:
                    RaiseOnContactStarted(containerPoint.ToPoint(), true);
                    break;
                // Pinch state is cleared so the next ZoomDeltaChanged seeds a fresh distance and
                // center. The pinch starts at scale 1.
                case Gesture.Zoom:
                    _lastPinchDistance = -1;

                    var p = GetContainerPosition(e.Location);

                    _scaleLastX = -1;
                    _scaleLastY = -1;
                    _isTranslating = false;

                    RaiseOnPinchStarted(p.ToPoint(), 1);
                    break;
            }
        }

        /// <summary>
        /// Converts a GDI point and subtracts the Viewport origin. For example, with Viewport Left
        /// 10 and Top 20, the point (50, 60) becomes (40, 40).
        /// </summary>
        private Point GetContainerPosition(System.Drawing.Point point)
        {
            var p = Utilities.FromGdiPoint(point);
            // viewport based points are used instead of container relative points
            p = new Point(
                p.X - Viewport.Left,
                p.Y - Viewport.Top
            );
            return p;
        }

        /// <summary>
        /// Notifies the widget that a touch gesture has finished.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event args</param>
        void OnGestureCompleting(object sender, GestureCompletedEventArgs e)
        {
            switch (e.Gesture)
            {
                case Gesture.Pan:
                    _isPanning = false;
                    // Completion uses the last recorded pan position. This is (-1, -1) if no
                    // non-inertial pan event arrived after the gesture started.
                    var panPosition = new Point(_lastPanPositionX, _lastPanPositionY);

                    _lastPanPositionX = -1;
                    _lastPanPositionY = -1;

                    RaiseOnContactCompleted(panPosition.ToPoint(), true, false);
                    RaiseOnDragCompleted(panPosition.ToPoint());
                    break;

                case Gesture.Zoom:

                    // The last pinch center. If the pinch also moved, its drag is closed first, so
                    // listeners see drag completion before the gesture completes.
                    var position = new Point(_scaleLastX, _scaleLastY);
                    if (_isTranslating)
                    {
                        RaiseOnContactCompleted(position.ToPoint(), true, true);
                        RaiseOnDragCompleted(position.ToPoint());
                    }

                    _lastPinchDistance = -1;
                    _scaleLastX = -1;
                    _scaleLastY = -1;
                    _isTranslating = false;

                    RaiseOnGestureCompleted(position.ToPoint(), 1);
                    break;
                case Gesture.PressAndHold:
                    // Ends the contact and drag opened when the press and hold enabled panning, at
                    // the gesture's end location.
                    var gridPoint = GetContainerPosition(e.Location);
                    var pn = new Point(gridPoint.X, gridPoint.Y);
                    var point = pn.ToPoint();
                    RaiseOnContactCompleted(point, true, false);
                    RaiseOnDragCompleted(point);
                    break;
            }
        }

        /// <summary>
        /// Notifies the widget that a pan gesture has occurred.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event args</param>
        void OnPanGesture(object sender, PanGestureEventArgs e)
        {
            // Inertial events are ignored, so movement only follows the finger.
            if (e.IsInertial)
				return;
			
            var point = GetContainerPosition(e.Location);
            _lastPanPositionX = point.X;
            _lastPanPositionY = point.Y;

            // If no pan start was seen, the first pan event opens the contact and drag itself.
            if (!_isPanning)
            {
                _isPanning = true;

                RaiseOnContactStarted(point.ToPoint(), true);
                RaiseOnDragStarted(point.ToPoint());
            }

            RaiseOnContactMoved(point.ToPoint(), true);
            RaiseOnDragDelta(point.ToPoint());
        }

        /// <summary>
        /// Notifies the widget that an AfterPressAndHold gesture has occurred.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event args</param>
        void OnPressAndHoldGesture(object sender, PressAndHoldGestureEventArgs e)
        {
            // Only the first notification, when no time has elapsed, raises the hold.
            if (e.TimeElapsed == 0)
            {
                // We want to treat this like a drag so that we can
                // cancel on press and hold end for dropping items.
                e.EnablePanning = true;

                var location = GetContainerPosition(e.Location);
                RaiseOnHold(location.ToPoint());
            }
        }

        /// <summary>
        /// Notifies the widget that a PressAndHoldDrag gesture has occurred.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event args</param>
        void OnPressAndHoldDrag(object sender, PressAndHoldDragEventArgs e)
        {
            var location = Utilities.FromGdiPoint(e.Source.Location);
            var pinchPosition = GetContainerPosition(e.Source.Location);
            // Movement is reported only after the drag has started. The starting event itself is
            // not forwarded.
            if (!e.Starting)
            {
                RaiseOnContactMoved(pinchPosition.ToPoint(), true);
                RaiseOnDragDelta(pinchPosition.ToPoint());
            }
        }

        /// <summary>
        /// Notifies the widget that a ZoomDeltaChanged gesture has occurred.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event args</param>
        void OnZoomDeltaChanged(object sender, ZoomDeltaChangedEventArgs e)
        {
            // A zero change in distance carries no scale and is ignored.
            if (e.Delta == 0)
                return;

            var size = Viewport;
            var pinchPosition = GetContainerPosition(e.Source.Center);

            if (_lastPinchDistance == -1)
            {
                // Seeds the previous distance as the current distance minus this delta, so the
                // first ratio reflects this event. For example, Distance 120 and Delta 20 give
                // 100, so the scale is 1.2.
                _lastPinchDistance = e.Source.Distance - e.Delta;
                _scaleLastX = pinchPosition.X;
                _scaleLastY = pinchPosition.Y;
            }

            // The scale is relative to the previous event, not to the gesture start. Distances 100
            // → 120 → 150 report 1.2, then 1.25.
            double updatedScale = (e.Source.Distance) / (double)_lastPinchDistance;
            _lastPinchDistance = e.Source.Distance;

            RaiseOnPinchDelta(pinchPosition.ToPoint(), updatedScale);

            // On the first event these are zero, because the last center was just seeded from the
            // same point.
            double deltaX = pinchPosition.X - _scaleLastX;
            double deltaY = pinchPosition.Y - _scaleLastY;

            _scaleLastX = pinchPosition.X;
            _scaleLastY = pinchPosition.Y;

            // Once the pinch center moves, the pinch is also reported as a drag. The contact and
            // drag are started only once per gesture.
            if ((deltaX != 0.0 || deltaY != 0.0))
            {
                if (!_isTranslating)
                {
                    _isTranslating = true;

                    RaiseOnContactStarted(pinchPosition.ToPoint(), true);
                    RaiseOnDragStarted(pinchPosition.ToPoint());
                }
                RaiseOnContactMoved(pinchPosition.ToPoint(), true);
                RaiseOnDragDelta(pinchPosition.ToPoint());
            }
        }

        /// <summary>
        /// Notifies the widget that a GestureStatusQuery gesture has occurred.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event args</param>
        void OnGestureQueryStatus(object sender, GestureQueryStatusEventArgs e)
        {
            // Requests zoom, pan without inertia and press-and-hold gestures, with the
            // press-and-hold delay set to 1000.
            e.Mode = GestureModes.Zoom |
                     GestureModes.PanNoInertia |
                     GestureModes.PressAndHold;
             
            e.PressAndHoldDelay = 1000;
        }

        #endregion Gestures
        #region IDispose

        public void Dispose()
        {
            // Must run before the gesture window is disposed and cleared. Otherwise
            // HookGestureEvents would return early and leave its handlers attached. Target is
            // cleared only after unhooking, because HookEvents dereferences it.
            HookEvents(false);
            HookMessageFilter(false);
            Target = null;

            if (this.gestureNativeWindow != null)
            {
                this.gestureNativeWindow.Dispose();
                this.gestureNativeWindow = null;
            }
        }

        #endregion IDispose
        #region WFPlatform Interaction Event Handlers

        void Target_MouseWheel(object sender, MouseEventArgs e)
        {
            var p = new Point(e.X, e.Y);
            if (!ShouldInteract(p.ToPoint()))
                return;

            // The wheel delta is scaled down by 1200. One standard notch of 120 becomes 0.1.
            RaiseOnMouseWheel(p.ToPoint(), e.Delta / 1200.0);
        }

        void Target_KeyUp(object sender, KeyEventArgs e)
        {
            var vk = e.KeyCode;
            // KeyUp only refreshes the Shift, Control and Alt flags. No key-up event is raised.
            if (e.Shift)
                CurrentModifiers = CurrentModifiers | ININ.ModifierKeys.Shift;
            else
                CurrentModifiers = CurrentModifiers & ~ININ.ModifierKeys.Shift;

            if (e.Control)
                CurrentModifiers = CurrentModifiers | ININ.ModifierKeys.Control;
            else
                CurrentModifiers = CurrentModifiers & ~ININ.ModifierKeys.Control;

            if (e.Alt)
                CurrentModifiers = CurrentModifiers | ININ.ModifierKeys.Alt;
            else
                CurrentModifiers = CurrentModifiers & ~ININ.ModifierKeys.Alt;
        }

        void Target_KeyDown(object sender, KeyEventArgs e)
        {
            var vk = e.KeyCode;
            // Keys outside the switch stay Unknown but are still raised, unless the early returns
            // below stop them.
            var key = ININ.Key.Unknown;
            switch (vk)
			{
				case Keys.PageDown:
					key = ININ.Key.PageDown;
                    break;

				case Keys.PageUp:
                    key = ININ.Key.PageUp;
					break;

				case Keys.Home:
                    key = ININ.Key.Home;
					break;

				case Keys.End:
                    key = ININ.Key.End;
					break;

				case Keys.Right:
                    key = ININ.Key.Right;
					break;

				case Keys.Left:
                    key = ININ.Key.Left;
					break;

				case Keys.Up:
                    key = ININ.Key.Up;
					break;

				case Keys.Down:
                    key = ININ.Key.Down;
					break;
			}

            if (e.Shift)
                CurrentModifiers = CurrentModifiers | ININ.ModifierKeys.Shift;
            else
                CurrentModifiers = CurrentModifiers & ~ININ.ModifierKeys.Shift;

            if (e.Control)
                CurrentModifiers = CurrentModifiers | ININ.ModifierKeys.Control;
            else
                CurrentModifiers = CurrentModifiers & ~ININ.ModifierKeys.Control;

            if (e.Alt)
                CurrentModifiers = CurrentModifiers | ININ.ModifierKeys.Alt;
            else
                CurrentModifiers = CurrentModifiers & ~ININ.ModifierKeys.Alt;

            switch (vk)
            {
                case Keys.ShiftKey:
                case Keys.LShiftKey:
                case Keys.RShiftKey:
                case Keys.Shift:
                case Keys.ControlKey:
                case Keys.LControlKey:
                case Keys.RControlKey:
                case Keys.Control:
                case Keys.Alt:
                    return; // modifier keys alone raise no key down
            }

            if (vk == Keys.None)
                return;

            // Key events have no position, so the last mouse position decides whether the key is
            // forwarded.
            var p = new Point(_lastX, _lastY);
            if (!ShouldInteract(p.ToPoint()))
                return;

            RaiseOnKeyDown(key);
        }

        void Target_MouseLeave(object sender, EventArgs e)
        {
            // The MouseIsOver guard raises mouse leave once per enter, whether the cursor leaves
            // the control or leaves the interactive area.
            if (MouseIsOver)
            {
                MouseIsOver = false;
                var p = new Point(_lastX, _lastY);
                RaiseOnMouseLeave(p.ToPoint());
            }
        }

        void Target_MouseEnter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Gets whether the mouse is currently over the related control.
        /// </summary>
        protected bool MouseIsOver { get; set; }

        void Target_MouseMove(object sender, MouseEventArgs e)
        {
            // The position is stored before the ShouldInteract check, so later key and leave
            // events use the latest point even when it is not interactive.
            _lastX = e.X;
            _lastY = e.Y;
            var p = new Point(e.X, e.Y);
            if (ShouldInteract(p.ToPoint()))
            {
                if (!MouseIsOver)
                {
                    MouseIsOver = true;
                    RaiseOnMouseEnter(p.ToPoint());
                }
                RaiseOnMouseOver(p.ToPoint(), true, false);

                // Contact moves use viewport-relative points, while mouse enter and over use raw
                // client points.
                RaiseOnContactMoved(GetRelativePoint(e.X, e.Y).ToPoint(), false);
            }
            else if (MouseIsOver) Target_MouseLeave(sender, e);
        }

        void Target_MouseUp(object sender, MouseEventArgs e)
        {
            _lastX = e.X;
            _lastY = e.Y;
            // Not filtered by ShouldInteract, so a press that ends outside the interactive area
            // still completes its contact.
            RaiseOnMouseUp(new Point(e.X, e.Y).ToPoint());

            RaiseOnContactCompleted(GetRelativePoint(e.X, e.Y).ToPoint(), false, false);

            RightButton = false;
        }

        void Target_MouseDown(object sender, MouseEventArgs e)
        {
            // Focus is taken so the arrow and navigation keys reach Target_KeyDown.
            if (!Target.Focused) Target.Focus();
            _lastX = e.X;
            _lastY = e.Y;
            var p = new Point(e.X, e.Y);
            if (!ShouldInteract(p.ToPoint()))
                return;

            RightButton = e.Button == MouseButtons.Right;

            RaiseOnMouseDown(p.ToPoint());
            RaiseOnContactStarted(GetRelativePoint(e.X, e.Y).ToPoint(), false);
        }

        #endregion WFPlatform Interaction Event Handlers
        #region WFPlatform Viewport Detection and Calculation

        Point GetRelativePoint(double x, double y)
        {
            return new Point(x - Viewport.Left, y - Viewport.Top);
        }

        /// <summary>
        /// A hook into the platform to clone an Event Proxy.
        /// </summary>
        /// <returns>A cloned EventProxy.</returns>
        public override PCO.EventProxy Clone()
        {
            // The clone hooks its own handlers on the same control and copies only the Viewport.
            // Gesture hooks come only from a later HandleCreated.
            return new WFEventProxy(this.Target) { Viewport = this.Viewport };
        }

        /// <summary>       
        /// Called when the EventProxy instance is no longer favorite.
        /// </summary>
        public override void Destroy()
        {
            // Only the message filter is removed. The control event handlers stay hooked until
            // Dispose.
            this.HookMessageFilter(false);
        }

        #region Messaging

        /// <summary>
        /// Hides the annotations when a mouse button is pressed outside the target control.
        /// </summary>
        /// <param name="m">System.Windows.Forms.Message</param>
        /// <returns>Always returning false (without filtering)</returns>
        bool IMessageFilter.PreFilterMessage(ref System.Windows.Forms.Message m)
        {
            // skip all messages from its target
            if (this.Target != null && m.HWnd == this.Target.Handle)
                return false;

            // Button presses over other windows hide the chart's annotations.
            switch (m.Msg)
            {
                case 0x00A1: // WM_NCLBUTTONDOWN
                case 0x00A4: // WM_NCRBUTTONDOWN
                case 0x00A7: // WM_NCMBUTTONDOWN
                case 0x0201: // WM_LBUTTONDOWN
                case 0x0204: // WM_RBUTTONDOWN
                case 0x0207: // WM_MBUTTONDOWN
                    // Hiding happens only when the target implements IAnnotationLayerOwner.
                    IAnnotationLayerOwner chart = this.Target as IAnnotationLayerOwner;
                    if (chart != null)
                    {
                        chart.HideAnnotations();
                    }
                    break;

                case 0x02CC:
                    short hiWord = 0 , loWord = 0;
                    TouchSupport.SplitInt32(m.LParam.ToInt32(), out hiWord, out loWord);
                    var point = new Point((int)loWord, (int)hiWord);
                    break;
            }

            // Every message continues to its normal destination.
            return false;
        }

		#endregion Messaging

		#endregion WFPlatform Viewport Detection and Calculation
		#region Platform Event Handling

		protected override Portable.Point GetSourceOffsets()
		{
			// Sources need no offset, because positions are already adjusted by the Viewport.
			return new Portable.Point(0, 0);
		}

		bool _messageFilterActive;

		public override void BindToSource(object source, string sourceId)
		{
			// The filter is added once, on the first bind whose id starts with "pointerTooltip".
			// Unbinding does not remove it.
			if (!_messageFilterActive && sourceId.StartsWith("pointerTooltip")) HookMessageFilter(true);
		}

		public override void UnbindFromSource(object source, string sourceId)
		{

		}

		/// <summary>
		/// Returns early when the requested state already holds. The finally block records the
		/// requested state on every path, so the flag matches the last request.
		/// </summary>
		private void HookMessageFilter(bool hook)
		{
			try
			{
				if (_messageFilterActive)
				{
					if (hook) return;
					System.Windows.Forms.Application.RemoveMessageFilter(this);
					return;
				}
				if (!hook) return;
				System.Windows.Forms.Application.AddMessageFilter(this);
			}
			finally
			{
				_messageFilterActive = hook;
			}
		}

		#endregion Platform Event Handling
	}
    #endregion Methods
}
