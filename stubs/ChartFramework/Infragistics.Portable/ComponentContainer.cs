// Stand-in for the chart engine's ComponentContainer: the container a chart renders into.
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable
{
    public class ComponentContainer
    {
        private readonly List<BaseCustomContent> _children = new List<BaseCustomContent>();
        private readonly Dictionary<int, Action> _timeouts = new Dictionary<int, Action>();
        private int _nextTimeoutId;

        public event ContainerInvalidatedEventHandler Invalidated;

        public event ContainerInvalidatedEventHandler AfterInvalidated;

        public event ContainerSizeChangedEventHandler SizeChanged;

        public double Width { get; set; }

        public double Height { get; set; }

        public double PixelScalingRatio { get; set; }

        public IList<BaseCustomContent> Children
        {
            get { return this._children; }
        }

        public void InsertChildContentAtIndex(BaseCustomContent content, int index)
        {
            this._children.Insert(Math.Max(0, Math.Min(index, this._children.Count)), content);
        }

        public void AddChildContent(BaseCustomContent content)
        {
            this._children.Add(content);
        }

        public void RemoveChildContent(BaseCustomContent content)
        {
            this._children.Remove(content);
        }

        public bool ForceHandleRectChanged { get; set; }

        public bool IsAntiAliasingDisabled { get; private set; }

        public void DisableAntiAliasingIfPossible()
        {
            this.IsAntiAliasingDisabled = true;
        }

        public void EnableAntiAliasingIfPossible()
        {
            this.IsAntiAliasingDisabled = false;
        }

        // The area the container can draw in; at least one pixel each way.
        public Size GetValidAreaSize()
        {
            return new Size(Math.Max(1.0, this.Width), Math.Max(1.0, this.Height));
        }

        public RenderingContext GetRenderingContext()
        {
            return this.GetRenderingContext(false);
        }

        public void MakePending(Action continueAction)
        {
            this.MakePending(continueAction, null, false);
        }

        public void MakePending(Action continueAction, RenderingContext context)
        {
            this.MakePending(continueAction, context, false);
        }

        protected void RaiseInvalidated(IRenderer renderer)
        {
            if (this.Invalidated != null)
            {
                this.Invalidated(renderer);
            }
            if (this.AfterInvalidated != null)
            {
                this.AfterInvalidated(renderer);
            }
        }

        protected void RaiseSizeChanged(double width, double height)
        {
            if (this.SizeChanged != null)
            {
                this.SizeChanged(width, height);
            }
        }

        public virtual void ClearTimeout(int id)
        {
            this._timeouts.Remove(id);
        }

        public virtual EventProxy CreateNewInstanceOfEventProxy()
        {
            return default(EventProxy);
        }

        public virtual void ForceInvalidate()
        {
        }

        public virtual FontInfo GetCurrentFont()
        {
            return default(FontInfo);
        }

        public virtual double GetCurrentFontHeight()
        {
            return default(double);
        }

        public virtual EventProxy GetEventProxy()
        {
            return default(EventProxy);
        }

        public virtual Infragistics.Portable.Point GetOffsets()
        {
            return default(Infragistics.Portable.Point);
        }

        public virtual RenderingContext GetRenderingContext(bool isHitContext)
        {
            return default(RenderingContext);
        }

        public virtual void Invalidate()
        {
        }

        public virtual void MakePending(Action continueAction, RenderingContext context, bool distinct)
        {
            if (continueAction != null)
            {
                continueAction();
            }
        }

        protected virtual void OnPixelScalingRatioChanged()
        {
        }

        public virtual void ReleaseRenderingContext(RenderingContext renderingContext)
        {
        }

        // The stand-in keeps timeouts until they are cleared; nothing runs them on its own.
        public virtual int SetTimeout(Action action, int delay)
        {
            this._nextTimeoutId++;
            this._timeouts[this._nextTimeoutId] = action;
            return this._nextTimeoutId;
        }
    }
}
