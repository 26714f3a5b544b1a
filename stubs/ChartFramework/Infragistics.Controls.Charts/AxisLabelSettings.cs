// Stand-in for the chart engine's AxisLabelSettings: an axis's label settings.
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
    internal class AxisLabelSettings : DependencyObject, INotifyPropertyChanged
    {
        private readonly List<Axis> _axes = new List<Axis>();

        public AxisLabelSettings()
        {
            this.Visibility = Visibility.Visible;
            this.Location = AxisLabelsLocation.OutsideBottom;
            this.ShowFirstLabel = true;
            this.Extent = double.NaN;
            this.LeftMargin = double.NaN;
            this.TopMargin = double.NaN;
            this.RightMargin = double.NaN;
            this.BottomMargin = double.NaN;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyUpdatedEventHandler PropertyUpdated;

        // The axis registered last.
        public Axis Axis
        {
            get { return this._axes.Count > 0 ? this._axes[this._axes.Count - 1] : null; }
        }

        public void RegisterAxis(Axis axis)
        {
            if (axis != null && !this._axes.Contains(axis))
            {
                this._axes.Add(axis);
            }
        }

        // One margin for all four sides; NaN leaves each side unset.
        public double Margin
        {
            get
            {
                return this.LeftMargin;
            }
            set
            {
                this.LeftMargin = value;
                this.TopMargin = value;
                this.RightMargin = value;
                this.BottomMargin = value;
            }
        }

        public FontInfo GetFontInfo()
        {
            return this.TextStyle;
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

        // Every registered axis redraws its labels when a setting changes.
        protected virtual void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            foreach (Axis axis in this._axes)
            {
                axis.MustInvalidateLabels = true;
                axis.RenderAxis();
            }
        }

        private FontInfo _textStyle;

        public FontInfo TextStyle
        {
            get
            {
                return this._textStyle;
            }
            set
            {
                FontInfo oldValue = this._textStyle;
                this._textStyle = value;
                this.RaisePropertyChanged("TextStyle", oldValue, value);
            }
        }

        private Brush _textColor;

        public Brush TextColor
        {
            get
            {
                return this._textColor;
            }
            set
            {
                Brush oldValue = this._textColor;
                this._textColor = value;
                this.RaisePropertyChanged("TextColor", oldValue, value);
            }
        }

        private AxisLabelsLocation _location;

        public AxisLabelsLocation Location
        {
            get
            {
                return this._location;
            }
            set
            {
                AxisLabelsLocation oldValue = this._location;
                this._location = value;
                this.RaisePropertyChanged("Location", oldValue, value);
            }
        }

        private Visibility _visibility;

        public Visibility Visibility
        {
            get
            {
                return this._visibility;
            }
            set
            {
                Visibility oldValue = this._visibility;
                this._visibility = value;
                this.RaisePropertyChanged("Visibility", oldValue, value);
            }
        }

        private double _angle;

        public double Angle
        {
            get
            {
                return this._angle;
            }
            set
            {
                double oldValue = this._angle;
                this._angle = value;
                this.RaisePropertyChanged("Angle", oldValue, value);
            }
        }

        private HorizontalAlignment _horizontalAlignment;

        public HorizontalAlignment HorizontalAlignment
        {
            get
            {
                return this._horizontalAlignment;
            }
            set
            {
                HorizontalAlignment oldValue = this._horizontalAlignment;
                this._horizontalAlignment = value;
                this.RaisePropertyChanged("HorizontalAlignment", oldValue, value);
            }
        }

        private VerticalAlignment _verticalAlignment;

        public VerticalAlignment VerticalAlignment
        {
            get
            {
                return this._verticalAlignment;
            }
            set
            {
                VerticalAlignment oldValue = this._verticalAlignment;
                this._verticalAlignment = value;
                this.RaisePropertyChanged("VerticalAlignment", oldValue, value);
            }
        }

        private double _leftMargin;

        public double LeftMargin
        {
            get
            {
                return this._leftMargin;
            }
            set
            {
                double oldValue = this._leftMargin;
                this._leftMargin = value;
                this.RaisePropertyChanged("LeftMargin", oldValue, value);
            }
        }

        private double _topMargin;

        public double TopMargin
        {
            get
            {
                return this._topMargin;
            }
            set
            {
                double oldValue = this._topMargin;
                this._topMargin = value;
                this.RaisePropertyChanged("TopMargin", oldValue, value);
            }
        }

        private double _rightMargin;

        public double RightMargin
        {
            get
            {
                return this._rightMargin;
            }
            set
            {
                double oldValue = this._rightMargin;
                this._rightMargin = value;
                this.RaisePropertyChanged("RightMargin", oldValue, value);
            }
        }

        private double _bottomMargin;

        public double BottomMargin
        {
            get
            {
                return this._bottomMargin;
            }
            set
            {
                double oldValue = this._bottomMargin;
                this._bottomMargin = value;
                this.RaisePropertyChanged("BottomMargin", oldValue, value);
            }
        }

        private bool _showFirstLabel;

        public bool ShowFirstLabel
        {
            get
            {
                return this._showFirstLabel;
            }
            set
            {
                bool oldValue = this._showFirstLabel;
                this._showFirstLabel = value;
                this.RaisePropertyChanged("ShowFirstLabel", oldValue, value);
            }
        }

        private double _extent;

        public double Extent
        {
            get
            {
                return this._extent;
            }
            set
            {
                double oldValue = this._extent;
                this._extent = value;
                this.RaisePropertyChanged("Extent", oldValue, value);
            }
        }
    }
}
