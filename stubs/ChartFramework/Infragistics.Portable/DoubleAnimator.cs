// Stand-in for the chart engine's DoubleAnimator: moves a transition progress from one value to another over a number of milliseconds, driven by a tick provider.
using System;
using System.ComponentModel;
using System.Diagnostics;
using Infragistics.Portable.Controls;

namespace Infragistics.Portable
{
    public class DoubleAnimator : INotifyPropertyChanged
    {
        private readonly double _from;
        private readonly double _to;
        private readonly Stopwatch _watch = new Stopwatch();
        private double _transitionProgress;
        private int _tickId = -1;
        private bool _active;

        public DoubleAnimator(double from, double to, int intervalMilliseconds)
        {
            this._from = from;
            this._to = to;
            this._transitionProgress = from;
            this.IntervalMilliseconds = intervalMilliseconds;
        }

        internal static ITickProvider TickProvider { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public int IntervalMilliseconds { get; set; }

        public double TransitionProgress
        {
            get
            {
                return this._transitionProgress;
            }
            private set
            {
                this._transitionProgress = value;
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("TransitionProgress"));
                }
            }
        }

        // Whether a frame is due that has not been applied yet.
        public bool NeedsFlush
        {
            get { return this._active && this._watch.Elapsed.TotalMilliseconds >= this.IntervalMilliseconds; }
        }

        // Applies the current progress at once.
        public void Flush()
        {
            if (this._active)
            {
                this.OnTick();
            }
        }

        public bool AnimationActive()
        {
            return this._active;
        }

        public void Start()
        {
            this.Stop();
            if (this.IntervalMilliseconds <= 0 || TickProvider == null)
            {
                this.TransitionProgress = this._to;
                return;
            }
            this._active = true;
            this._watch.Reset();
            this._watch.Start();
            this.TransitionProgress = this._from;
            this._tickId = TickProvider.SetupTicking(this.OnTick);
            TickProvider.RequestFrame(this._tickId);
        }

        public void Stop()
        {
            this._watch.Stop();
            this._active = false;
            if (this._tickId >= 0 && TickProvider != null)
            {
                TickProvider.TeardownTicking(this._tickId);
            }
            this._tickId = -1;
        }

        private void OnTick()
        {
            if (!this._active)
            {
                return;
            }
            double p = Math.Min(1.0, this._watch.Elapsed.TotalMilliseconds / this.IntervalMilliseconds);
            if (p >= 1.0)
            {
                this.Stop();
                this.TransitionProgress = this._to;
                return;
            }
            this.TransitionProgress = this._from + (this._to - this._from) * p;
            if (TickProvider != null && this._tickId >= 0)
            {
                TickProvider.RequestFrame(this._tickId);
            }
        }
    }
}
