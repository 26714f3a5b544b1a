/*
 * Provides the same container services as the GDI proxy for a Windows Forms control that does no
 * offscreen rendering, so GetRenderingContext throws NotSupportedException. Invalidate,
 * ForceInvalidate and MakePending all end in Control.Invalidate, and the resulting paint is
 * expected to call OnRender, which only runs the queued continuations. OnResize tracks the size
 * and raises SizeChanged. SetTimeout and ClearTimeout manage one-shot Windows Forms timers keyed
 * by increasing ids.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Portable;
using Infragistics.Portable.Controls;

namespace Infragistics.Win.DataVisualization
{
    internal class NonRenderingComponentProxy : ComponentContainer, IDisposable
    {
        public NonRenderingComponentProxy(Control control)
        {
            this.Control = control;
        }
        public Control Control { get; set; }
        public override RenderingContext GetRenderingContext(bool isHitContext)
        {
            throw new NotSupportedException();
        }

        public override void ForceInvalidate()
        {
            base.ForceInvalidate();
            Control.Invalidate();
        }
        public override void Invalidate()
        {
            base.Invalidate();
            Control.Invalidate();
        }

        public override Infragistics.Portable.Point GetOffsets()
        {
            var p = this.Control.PointToScreen(System.Drawing.Point.Empty);
            return new Infragistics.Portable.Point(p.X, p.Y);
        }

        WFEventProxy _eventProxy;

        /// <summary>
        /// Created on the first request and reused after that.
        /// </summary>
        public override EventProxy GetEventProxy()
        {
            if (_eventProxy == null)
            {
                _eventProxy = new WFEventProxy(Control);
            }
            return _eventProxy;
        }

        int _nextTimerID = 1;
        Dictionary<int, Timer> _timers = new Dictionary<int, Timer>();

        public override void ClearTimeout(int id)
        {
            Timer timer;
            if (_timers.TryGetValue(id, out timer))
            {
                timer.Stop();
                timer.Dispose();
                _timers.Remove(id);
            }
        }

        /// <summary>
        /// Same one-shot timers as the GDI proxy: ids start at 1, and each timer stops and disposes
        /// itself after its first tick.
        /// </summary>
        public override int SetTimeout(Action action, int delay)
        {
            Timer timer = new Timer();
            int tid = _nextTimerID;
            _timers.Add(tid, timer);
            _nextTimerID++;
            timer.Interval = delay;
            timer.Tick += (o, e) =>
            {
                action();
                timer.Stop();
                if (_timers.ContainsKey(tid))
                {
                    _timers.Remove(tid);
                }
                timer.Dispose();
            };
            timer.Start();
            return tid;
        }

        /// <summary>
        /// Duplicate delegates are skipped only when distinct is set. The invalidation leads to a
        /// paint that is expected to drain the queue through OnRender.
        /// </summary>
        public override void MakePending(Action continueAction, RenderingContext context, bool distinct)
        {
            base.MakePending(continueAction, context, distinct);
            if (!distinct || !_toContinue.Contains(continueAction))
            {
                _toContinue.Add(continueAction);
            }
            Control.Invalidate();
        }

        List<Action> _toContinue = new List<Action>();

        /// <summary>
        /// The queue is cleared before the actions run, so actions queued during the run wait for
        /// the next paint.
        /// </summary>
        private void DoActions()
        {
            List<Action> actions = new List<Action>(_toContinue);
            _toContinue.Clear();
            foreach (Action action in actions)
            {
                action();
            }
        }

        public void OnRender()
        {
            this.DoActions();
        }

        /// <summary>
        /// An unchanged size returns early. A zero dimension is stored but raises no SizeChanged.
        /// </summary>
        public void OnResize(int width, int height)
        {
            if (width == this.Width && height == this.Height)
            {
                return;
            }

            Width = width;
            Height = height;

            if (Width == 0 || Height == 0)
            {
                return;
            }

           this.RaiseSizeChanged(Width, Height);
        }

        /// <summary>
        /// Only the cached event proxy is disposed.
        /// </summary>
        public void Dispose()
        {
            if (_eventProxy != null)
                _eventProxy.Dispose();
        }
    }
}
