// Stand-in for the chart engine's EventProxy: the platform-neutral source of pointer, key and gesture events of a chart surface.
using System;
using Infragistics.Portable.Input;

namespace Infragistics.Portable.Controls
{
    public abstract class EventProxy
    {
        public event Action<Point> OnMouseDown;

        public event Action<Point> OnMouseUp;

        public event Action<Point> OnMouseEnter;

        public event Action<Point> OnMouseLeave;

        public event Action<Point, bool, bool> OnMouseOver;

        public event Action<Point, double> OnMouseWheel;

        public event Action<Point, bool> OnContactStarted;

        public event Action<Point, bool> OnContactMoved;

        public event Action<Point, bool, bool> OnContactCompleted;

        public event Action<Point> OnDragStarted;

        public event Action<Point> OnDragDelta;

        public event Action<Point> OnDragCompleted;

        public event Action<Point, double> OnPinchStarted;

        public event Action<Point, double> OnPinchDelta;

        public event Action<Point, double> OnGestureCompleted;

        public event Action<Point> OnHold;

        public event Action<Key> OnKeyDown;

        public event Func<Point, double, double, bool> OnFlingStarted;

        public Rect Viewport { get; set; }

        public bool RightButton { get; set; }

        public ModifierKeys CurrentModifiers { get; set; }

        public bool IsInteractionDisabled { get; set; }

        public bool IsDuringFling { get; protected set; }

        public object OriginalEvent { get; set; }

        public Func<Point, bool> ShouldInteract { get; set; }

        public Func<Point, bool> ShouldInteractForDirection { get; set; }

        public abstract EventProxy Clone();

        public abstract void Destroy();

        public virtual void BindToSource(object source, string sourceId)
        {
        }

        public virtual void UnbindFromSource(object source, string sourceId)
        {
        }

        public virtual void CancelFling()
        {
            this.IsDuringFling = false;
        }

        protected virtual Point GetSourceOffsets()
        {
            return new Point(0, 0);
        }

        protected void RaiseOnMouseDown(Point point)
        {
            if (!this.IsInteractionDisabled && this.OnMouseDown != null)
            {
                this.OnMouseDown(point);
            }
        }

        protected void RaiseOnMouseUp(Point point)
        {
            if (!this.IsInteractionDisabled && this.OnMouseUp != null)
            {
                this.OnMouseUp(point);
            }
        }

        protected void RaiseOnMouseEnter(Point point)
        {
            if (this.OnMouseEnter != null)
            {
                this.OnMouseEnter(point);
            }
        }

        protected void RaiseOnMouseLeave(Point point)
        {
            if (this.OnMouseLeave != null)
            {
                this.OnMouseLeave(point);
            }
        }

        protected void RaiseOnMouseOver(Point point, bool onMouseMove, bool isFinger)
        {
            if (!this.IsInteractionDisabled && this.OnMouseOver != null)
            {
                this.OnMouseOver(point, onMouseMove, isFinger);
            }
        }

        protected void RaiseOnMouseWheel(Point point, double delta)
        {
            if (!this.IsInteractionDisabled && this.OnMouseWheel != null)
            {
                this.OnMouseWheel(point, delta);
            }
        }

        protected void RaiseOnContactStarted(Point point, bool isFinger)
        {
            if (!this.IsInteractionDisabled && this.OnContactStarted != null)
            {
                this.OnContactStarted(point, isFinger);
            }
        }

        protected void RaiseOnContactMoved(Point point, bool isFinger)
        {
            if (!this.IsInteractionDisabled && this.OnContactMoved != null)
            {
                this.OnContactMoved(point, isFinger);
            }
        }

        protected void RaiseOnContactCompleted(Point point, bool isFinger, bool isFromPinch)
        {
            if (!this.IsInteractionDisabled && this.OnContactCompleted != null)
            {
                this.OnContactCompleted(point, isFinger, isFromPinch);
            }
        }

        protected void RaiseOnDragStarted(Point point)
        {
            if (!this.IsInteractionDisabled && this.OnDragStarted != null)
            {
                this.OnDragStarted(point);
            }
        }

        protected void RaiseOnDragDelta(Point point)
        {
            if (!this.IsInteractionDisabled && this.OnDragDelta != null)
            {
                this.OnDragDelta(point);
            }
        }

        protected void RaiseOnDragCompleted(Point point)
        {
            if (!this.IsInteractionDisabled && this.OnDragCompleted != null)
            {
                this.OnDragCompleted(point);
            }
        }

        protected void RaiseOnPinchStarted(Point point, double scale)
        {
            if (!this.IsInteractionDisabled && this.OnPinchStarted != null)
            {
                this.OnPinchStarted(point, scale);
            }
        }

        protected void RaiseOnPinchDelta(Point point, double scale)
        {
            if (!this.IsInteractionDisabled && this.OnPinchDelta != null)
            {
                this.OnPinchDelta(point, scale);
            }
        }

        protected void RaiseOnGestureCompleted(Point point, double scale)
        {
            if (!this.IsInteractionDisabled && this.OnGestureCompleted != null)
            {
                this.OnGestureCompleted(point, scale);
            }
        }

        protected void RaiseOnHold(Point point)
        {
            if (!this.IsInteractionDisabled && this.OnHold != null)
            {
                this.OnHold(point);
            }
        }

        protected void RaiseOnKeyDown(Key key)
        {
            if (!this.IsInteractionDisabled && this.OnKeyDown != null)
            {
                this.OnKeyDown(key);
            }
        }

        protected bool RaiseOnFlingStarted(Point point, double velocityX, double velocityY)
        {
            if (this.IsInteractionDisabled || this.OnFlingStarted == null)
            {
                return false;
            }
            this.IsDuringFling = this.OnFlingStarted(point, velocityX, velocityY);
            return this.IsDuringFling;
        }
    }
}
