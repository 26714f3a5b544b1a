// Stand-in for the chart engine's element pool: hands out reusable items by index, creating, activating, deactivating and destroying them through its callbacks.
using System;
using System.Collections.Generic;

namespace Infragistics.Portable
{
    public class Pool<T>
    {
        private readonly List<T> _active = new List<T>();
        private readonly List<T> _inactive = new List<T>();

        public Func<T> Create { get; set; }

        public Action<T> Activate { get; set; }

        public Action<T> Disactivate { get; set; }

        public Action<T> Destroy { get; set; }

        public List<T> Active
        {
            get { return this._active; }
        }

        public List<T> Inactive
        {
            get { return this._inactive; }
        }

        public T this[int index]
        {
            get
            {
                while (this._active.Count <= index)
                {
                    this.ActivateOne();
                }

                return this._active[index];
            }
        }

        public int Count
        {
            get
            {
                return this._active.Count;
            }
            set
            {
                int count = Math.Max(value, 0);
                while (this._active.Count > count)
                {
                    T item = this._active[this._active.Count - 1];
                    this._active.RemoveAt(this._active.Count - 1);
                    if (this.Disactivate != null)
                    {
                        this.Disactivate(item);
                    }

                    this._inactive.Add(item);
                }

                while (this._active.Count < count)
                {
                    this.ActivateOne();
                }
            }
        }

        public void DoToAll(Action<T> action)
        {
            foreach (T item in this._active.ToArray())
            {
                action(item);
            }

            foreach (T item in this._inactive.ToArray())
            {
                action(item);
            }
        }

        public void Clear()
        {
            this.Count = 0;
            foreach (T item in this._inactive)
            {
                if (this.Destroy != null)
                {
                    this.Destroy(item);
                }
            }

            this._inactive.Clear();
        }

        private void ActivateOne()
        {
            T item;
            if (this._inactive.Count > 0)
            {
                item = this._inactive[this._inactive.Count - 1];
                this._inactive.RemoveAt(this._inactive.Count - 1);
            }
            else
            {
                item = this.Create != null ? this.Create() : default(T);
            }

            if (this.Activate != null)
            {
                this.Activate(item);
            }

            this._active.Add(item);
        }
    }
}
