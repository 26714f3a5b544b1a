// Stand-in for the chart engine's base of the chart legends (holds the legend items and their view).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Charts.VisualData;

namespace Infragistics.Controls.Charts
{
    internal abstract class LegendBase : Control, IWidgetInternalObject, INotifyPropertyChanged, IChartLegend
    {
        private readonly ObservableCollection<UIElement> _children = new ObservableCollection<UIElement>();
        private LegendBaseView _view;

        protected LegendBase()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyUpdatedEventHandler PropertyUpdated;

        internal Infragistics.Win.DataVisualization.LegendBase ExternalObject { get; set; }

        object IWidgetInternalObject.ExternalObject
        {
            get
            {
                if (this.ExternalObject == null)
                {
                    this.ExternalObject = this.CreateExternalObject();
                }
                return this.ExternalObject;
            }
        }

        internal abstract Infragistics.Win.DataVisualization.LegendBase CreateExternalObject();

        internal abstract LegendBaseView CreateView();

        internal LegendBaseView View
        {
            get
            {
                if (this._view == null)
                {
                    this._view = this.CreateView();
                    this._view.OnInit();
                }
                return this._view;
            }
        }

        public ObservableCollection<UIElement> Children
        {
            get { return this._children; }
        }

        public ILegendOwner ChartOwner { get; set; }

        public ILegendOwner SeriesOwner { get; set; }

        public virtual bool IsFinancial
        {
            get { return false; }
        }

        public virtual bool IsItemwise
        {
            get { return false; }
        }

        public virtual bool IsScale
        {
            get { return false; }
        }

        public void ProvideContainer(object container)
        {
            this.View.ViewManager.OnContainerProvided(container);
        }

        /// <summary>
        /// This stub appends the item at the end and ignores the series, whereas the engine's
        /// legend places each item according to its series' position.
        /// </summary>
        protected internal virtual void AddChildInOrder(UIElement legendItem, ILegendSeries series)
        {
            this.Children.Add(legendItem);
        }

        void IChartLegend.AddChildInOrder(object legendItem, ILegendSeries series)
        {
            this.AddChildInOrder(legendItem as UIElement, series);
        }

        public bool ContainsChild(object child)
        {
            return this.Children.Contains(child as UIElement);
        }

        public void RemoveChild(object child)
        {
            this.Children.Remove(child as UIElement);
        }

        public LegendVisualData ExportVisualData()
        {
            return this.View.ExportVisualData();
        }

        public string ExportSerializedVisualData()
        {
            LegendVisualData data = this.ExportVisualData();
            return data != null ? data.Serialize() : null;
        }

        /// <summary>
        /// The series is ignored here, so every child is removed, whereas the engine's legend
        /// removes only the items of that series.
        /// </summary>
        public virtual void ClearLegendItemsForSeries(object series)
        {
            this.Children.Clear();
        }

        protected void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            if (this.PropertyUpdated != null)
            {
                this.PropertyUpdated(this, new PropertyUpdatedEventArgs(propertyName, oldValue, newValue));
            }
        }
    }
}
