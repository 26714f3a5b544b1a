// Stand-in for the chart engine's BrushScale: maps values to brushes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal abstract class BrushScale : DependencyObject, INotifyPropertyChanged, IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.BrushScale ExternalObject;

        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyUpdatedEventHandler PropertyUpdated;

        object IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject ?? this.CreateExternalObject(); }
        }

        protected void RaisePropertyChanged(string name, object oldValue, object newValue)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
            if (this.PropertyUpdated != null)
            {
                this.PropertyUpdated(this, new PropertyUpdatedEventArgs(name, oldValue, newValue));
            }
            this.PropertyUpdatedOverride(this, name, oldValue, newValue);
        }

        private readonly List<Series> _series = new List<Series>();
        private BrushCollection _brushes;

        internal virtual Infragistics.Win.DataVisualization.BrushScale CreateExternalObject()
        {
            return this.ExternalObject;
        }

        protected virtual void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            this.NotifySeries();
        }

        public BrushCollection Brushes
        {
            get
            {
                return this._brushes;
            }
            set
            {
                BrushCollection oldValue = this._brushes;
                this._brushes = value;
                this.RaisePropertyChanged("Brushes", oldValue, value);
            }
        }

        public virtual bool IsReady
        {
            get { return this._brushes != null && this._brushes.Count > 0; }
        }

        public virtual Brush GetBrush(int index)
        {
            return this._brushes == null ? null : this._brushes.SelectBrush(index);
        }

        internal void RegisterSeries(Series series)
        {
            if (!this._series.Contains(series))
            {
                this._series.Add(series);
            }
        }

        internal void UnregisterSeries(Series series)
        {
            this._series.Remove(series);
        }

        // Every series that uses the scale redraws.
        public void NotifySeries()
        {
            foreach (Series series in this._series)
            {
                series.RenderSeries(false);
            }
        }
    }
}
