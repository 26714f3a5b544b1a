// Stand-in for the chart engine's ColorScale: maps values to colours.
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
    internal abstract class ColorScale : DependencyObject, INotifyPropertyChanged, IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.ColorScale ExternalObject;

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

        internal virtual Infragistics.Win.DataVisualization.ColorScale CreateExternalObject()
        {
            return this.ExternalObject;
        }

        public virtual Portable.Graphics.Media.Color GetColor(double value, double defaultMinimum, double defaultMaximum, IList<double> valueColumn)
        {
            return default(Portable.Graphics.Media.Color);
        }

        protected virtual void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
        }
    }
}
