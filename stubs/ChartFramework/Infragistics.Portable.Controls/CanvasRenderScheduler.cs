// Stand-in for the chart engine's canvas render scheduler: keeps the views to refresh and runs the linked schedules when asked.
using System;
using System.Collections.Generic;

namespace Infragistics.Portable.Controls
{
    public class CanvasRenderScheduler
    {
        private readonly List<object> _registered = new List<object>();
        private readonly List<Action> _linkedSchedules = new List<Action>();

        public ComponentContainer Container { get; set; }

        public List<Action> LinkedSchedules
        {
            get { return this._linkedSchedules; }
        }

        public void Register(object view)
        {
            if (!this._registered.Contains(view))
            {
                this._registered.Add(view);
            }
        }

        public void UnRegister(object view)
        {
            this._registered.Remove(view);
        }

        public void SortDirty()
        {
        }

        public void Schedule(RenderingContext mainContext, RenderingContext hitContext)
        {
            this.Flush();
        }

        public void Flush()
        {
            foreach (Action action in this._linkedSchedules.ToArray())
            {
                action();
            }
        }
    }
}
