// Stand-in for the chart engine's Axis: the base of every chart axis.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Portable;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal abstract class Axis : Control, INotifyPropertyChanged, IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.Axis ExternalObject;

        private readonly AxisAnnotationCollection _annotations = new AxisAnnotationCollection();

        protected Axis()
        {
            this.LabelDataContext = new List<object>();
            this.View = this.CreateView();
            this.LabelPanel = this.CreateLabelPanel();
            if (this.LabelPanel != null)
            {
                this.LabelPanel.Axis = this;
            }
        }

        internal List<object> LabelDataContext { get; set; }

        private readonly ContentInfo _contentInfo = new ContentInfo();
        private double _angleOverride = double.NaN;

        internal ContentInfo ContentInfo
        {
            get { return this._contentInfo; }
        }

        internal SRProvider SRP { get; set; }

        internal double ExtentOverride { get; set; } = double.NaN;

        internal bool HasAngleOverride
        {
            get { return !double.IsNaN(this._angleOverride); }
        }

        internal void SetAngleOverride(double angle)
        {
            this._angleOverride = angle;
        }

        internal void ResetAngleOverride()
        {
            this._angleOverride = double.NaN;
        }

        internal void RegisterSeries(Series series)
        {
            if (series != null && !this._directSeries.Contains(series))
            {
                this._directSeries.Add(series);
            }
        }

        internal void DeregisterSeries(Series series)
        {
            this._directSeries.Remove(series);
        }

        internal void DoRenderAxis(bool animate)
        {
            this.RenderAxis(animate);
        }

        internal void Refresh()
        {
            this.UpdateRange();
            this.RenderAxis();
        }

        // The stand-in draws with the context the view was given; nothing to keep here.
        internal void ProvideContext(RenderingContext context, RenderingContext hitContext)
        {
        }

        internal virtual bool IsValid()
        {
            return true;
        }

        internal virtual double ResolveActualInterval()
        {
            return double.NaN;
        }

        internal virtual double GetDefaultLabelSettingsAngle()
        {
            return 0.0;
        }

        internal virtual double GetDefaultLabelSettingsLeftMargin()
        {
            return this.IsVertical ? 0.0 : 0.0;
        }

        internal virtual double GetDefaultLabelSettingsTopMargin()
        {
            return this.IsVertical ? 0.0 : 5.0;
        }

        internal virtual double GetDefaultLabelSettingsRightMargin()
        {
            return this.IsVertical ? 5.0 : 0.0;
        }

        internal virtual double GetDefaultLabelSettingsBottomMargin()
        {
            return 0.0;
        }

        internal virtual HorizontalAlignment GetDefaultLabelSettingsHorizontalAlignment()
        {
            return this.IsVertical ? HorizontalAlignment.Right : HorizontalAlignment.Center;
        }

        internal virtual VerticalAlignment GetDefaultLabelSettingsVerticalAlignment()
        {
            return this.IsVertical ? VerticalAlignment.Center : VerticalAlignment.Top;
        }

        internal virtual double GetDefaultTitleSettingsAngle()
        {
            return this.IsVertical ? -90.0 : 0.0;
        }

        internal virtual double GetDefaultTitleSettingsLeftMargin()
        {
            return 0.0;
        }

        internal virtual double GetDefaultTitleSettingsTopMargin()
        {
            return 0.0;
        }

        internal virtual double GetDefaultTitleSettingsRightMargin()
        {
            return 0.0;
        }

        internal virtual double GetDefaultTitleSettingsBottomMargin()
        {
            return 0.0;
        }

        internal virtual AxisLabelsLocation GetDefaultTitleSettingsLocation()
        {
            return this.GetDefaultLabelSettingsLocation();
        }

        internal virtual HorizontalAlignment GetDefaultTitleSettingsHorizontalAlignment()
        {
            return HorizontalAlignment.Center;
        }

        internal virtual VerticalAlignment GetDefaultTitleSettingsVerticalAlignment()
        {
            return VerticalAlignment.Center;
        }

        internal BindingFormatter BindingFormatter { get; set; }

        internal object PriorDataItem { get; set; }

        internal object LabelFontHeuristics { get; set; }

        public System.Globalization.CultureInfo Culture { get; set; } = System.Globalization.CultureInfo.CurrentCulture;

        internal bool IsInvertedCached
        {
            get { return this.IsInverted; }
        }

        internal Rect GetCurrentEffectiveViewport()
        {
            return this.ViewportRect;
        }

        internal virtual object GatherLabelFontHeuristics()
        {
            return this.LabelSettings != null ? this.LabelSettings.TextStyle : null;
        }

        internal void ResetPreciseWidthHeuristic()
        {
            this.LabelFontHeuristics = null;
        }

        // Every series drawn against the axis redraws.
        internal void ForceSeriesUpdate()
        {
            foreach (Series series in this._directSeries)
            {
                series.RenderSeries(false);
            }
        }

        protected double[][] AsBucketArray(IList<double[]> values)
        {
            return ArrayAccessHelper.AsBucketArray(values);
        }

        internal virtual Rect GetContentViewport()
        {
            return this.ViewportRect;
        }

        internal virtual AxisLabelsLocation GetDefaultLabelSettingsLocation()
        {
            return this.IsVertical ? AxisLabelsLocation.OutsideLeft : AxisLabelsLocation.OutsideBottom;
        }

        object IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject ?? this.CreateExternalObject(); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyUpdatedEventHandler PropertyUpdated;

        public event AxisRangeChangedEventHandler RangeChanged;

        public event RenderRequestedEventHandler RenderRequested;

        internal AxisView View { get; set; }

        private readonly Pool<Rectangle> _annotationBackings = new Pool<Rectangle>();
        private readonly Pool<TextBlock> _annotationTextBlocks = new Pool<TextBlock>();
        private readonly List<IAxisAnnotation> _autoAnnotations = new List<IAxisAnnotation>();
        private readonly List<LabelPosition> _labelPositions = new List<LabelPosition>();
        private readonly List<Series> _directSeries = new List<Series>();

        internal AxisLabelPanelBase LabelPanel { get; set; }

        internal TextBlock TitleTextBlock { get; set; }

        public Rect ViewportRect { get; set; }

        internal bool MustInvalidateLabels { get; set; }

        internal IFastItemsSourceProvider FastItemsSourceProvider { get; set; }

        internal Pool<Rectangle> AnnotationBackings
        {
            get { return this._annotationBackings; }
        }

        internal Pool<TextBlock> AnnotationTextBlocks
        {
            get { return this._annotationTextBlocks; }
        }

        internal List<IAxisAnnotation> AutoAnnotations
        {
            get { return this._autoAnnotations; }
        }

        internal List<LabelPosition> LabelPositions
        {
            get { return this._labelPositions; }
        }

        private readonly List<double> _majorLinePositions = new List<double>();
        private readonly Pool<TextBlock> _textBlocks = new Pool<TextBlock>();

        // Pixel positions of the major lines drawn in the last render.
        internal List<double> MajorLinePositions
        {
            get { return this._majorLinePositions; }
        }

        // The label text blocks of the axis.
        internal Pool<TextBlock> TextBlocks
        {
            get { return this._textBlocks; }
        }

        internal virtual void UpdateLineVisibility()
        {
        }

        // Draws the labels the label panel was given; the stand-in draws nothing.
        internal virtual void RenderLabels()
        {
        }

        // Pixel width one horizontal label is expected to need, used to limit the label count.
        internal virtual double ResolveHeuristicHorizontalResolution()
        {
            double extent = this.LabelSettings != null ? this.LabelSettings.Extent : double.NaN;
            return double.IsNaN(extent) || extent <= 0 ? 70.0 : extent;
        }

        // The viewport the axis lays out against before any zoom: the effective one when it is set.
        internal Rect GetInitialSafeViewport(Rect viewportRect, Rect effectiveViewportRect)
        {
            return effectiveViewportRect.IsEmpty ? viewportRect : effectiveViewportRect;
        }

        // The member path a value request resolves to; the name itself by default.
        internal virtual string ResolveMemberPath(string memberPathName)
        {
            return memberPathName;
        }

        internal object GetItemValueByMemberPath(object item, string memberPathName, string memberPath)
        {
            return this.GetItemValue(item, string.IsNullOrEmpty(memberPath) ? memberPathName : memberPath);
        }

        internal void ClearMarks(GeometryCollection geometry)
        {
            if (geometry != null)
            {
                geometry.Clear();
            }
        }

        // Adds a horizontal line across the viewport at pixel y.
        internal void HorizontalLine(GeometryCollection geometry, double y, Rect viewportRect, PathRenderingInfo info, bool isAxisLine)
        {
            if (geometry == null || viewportRect.IsEmpty || double.IsNaN(y))
            {
                return;
            }
            LineGeometry line = new LineGeometry();
            line.StartPoint = new Point(viewportRect.Left, y);
            line.EndPoint = new Point(viewportRect.Right, y);
            geometry.Add(line);
        }

        // Adds a vertical line down the viewport at pixel x.
        internal void VerticalLine(GeometryCollection geometry, double x, Rect viewportRect, PathRenderingInfo info, bool isAxisLine)
        {
            if (geometry == null || viewportRect.IsEmpty || double.IsNaN(x))
            {
                return;
            }
            LineGeometry line = new LineGeometry();
            line.StartPoint = new Point(x, viewportRect.Top);
            line.EndPoint = new Point(x, viewportRect.Bottom);
            geometry.Add(line);
        }

        // Adds a vertical strip between pixels start and end, the height of the viewport.
        internal void VerticalStrip(GeometryCollection geometry, double start, double end, Rect viewportRect)
        {
            if (geometry == null || viewportRect.IsEmpty || double.IsNaN(start) || double.IsNaN(end))
            {
                return;
            }
            double left = Math.Min(start, end);
            double width = Math.Abs(end - start);
            geometry.Add(new RectangleGeometry(new Rect(left, viewportRect.Top, width, viewportRect.Height)));
        }

        // Where this axis crosses its crossing axis: the pixel position of CrossingValue on that
        // axis, kept within [min, max]; crossingInWindow is the same position measured from min.
        internal void ScaleCrossingValue(out double crossing, out double crossingInWindow, Rect windowRect, Rect viewportRect, Rect effectiveViewportRect, double min, double max)
        {
            crossing = max;
            if (this.CrossingAxis != null && this.CrossingValue != null)
            {
                double value;
                try
                {
                    value = Convert.ToDouble(this.CrossingValue, System.Globalization.CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    value = double.NaN;
                }
                if (!double.IsNaN(value))
                {
                    ScalerParams p = new ScalerParams(windowRect, viewportRect, this.CrossingAxis.IsInverted, effectiveViewportRect);
                    crossing = this.CrossingAxis.GetScaledValue(value, p);
                }
            }
            if (!double.IsNaN(crossing))
            {
                crossing = Math.Max(min, Math.Min(max, crossing));
            }
            crossingInWindow = crossing - min;
        }

        internal List<Series> Series
        {
            get { return this._directSeries; }
        }

        internal IEnumerable<Series> DirectSeries()
        {
            return this._directSeries;
        }

        internal virtual double GetMinimumViewable(Rect viewportRect, Rect windowRect)
        {
            return this.GetUnscaledValue(this.IsVertical ? viewportRect.Bottom : viewportRect.Left, windowRect, viewportRect);
        }

        internal virtual double GetMaximumViewable(Rect viewportRect, Rect windowRect)
        {
            return this.GetUnscaledValue(this.IsVertical ? viewportRect.Top : viewportRect.Right, windowRect, viewportRect);
        }

        internal virtual void UpdateActualBrushes()
        {
        }


        public SeriesViewer SeriesViewer { get; set; }

        public AxisAnnotationCollection Annotations
        {
            get { return this._annotations; }
        }

        public AxisFormatLabelHandler FormatLabel { get; set; }

        public virtual bool IsAngular
        {
            get { return false; }
        }

        public virtual bool IsCategory
        {
            get { return false; }
        }

        public virtual bool IsContinuous
        {
            get { return false; }
        }

        public virtual bool IsNumeric
        {
            get { return false; }
        }

        public virtual bool IsRadial
        {
            get { return false; }
        }

        public virtual bool IsVertical
        {
            get { return false; }
        }

        public Brush ActualStroke
        {
            get { return this.Stroke; }
        }

        public Brush ActualMajorStroke
        {
            get { return this.MajorStroke; }
        }

        public Brush ActualMinorStroke
        {
            get { return this.MinorStroke; }
        }

        internal virtual AxisView CreateView()
        {
            return new AxisView(this);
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

        protected void RaiseRangeChanged(AxisRangeChangedEventArgs e)
        {
            if (this.RangeChanged != null)
            {
                this.RangeChanged(this, e);
            }
        }

        public void RenderAxis()
        {
            this.RenderAxis(false);
        }

        public void RenderAxis(bool animate)
        {
            this.RenderAxisOverride(animate);
            if (this.RenderRequested != null)
            {
                this.RenderRequested(this, new RenderRequestedEventArgs());
            }
        }

        public bool UpdateRange()
        {
            return this.UpdateRange(false);
        }

        public bool UpdateRange(bool immediate)
        {
            return this.UpdateRangeOverride();
        }

        public double ScaleValue(double unscaledValue)
        {
            return this.GetScaledValue(unscaledValue, new ScalerParams(this.SeriesViewer != null ? this.SeriesViewer.WindowRect : new Rect(0, 0, 1, 1), this.ViewportRect, this.IsInverted));
        }

        public void ResetCachedEnhancedInterval()
        {
        }

        /// <summary>
        /// In this stub the method gives back a new AxisVisualData and puts none of this axis's
        /// labels, lines or ranges into it, whereas the chart library's ExportVisualData fills the
        /// result with the axis's current visual data.
        /// </summary>
        public AxisVisualData ExportVisualData()
        {
            return new AxisVisualData();
        }

        internal virtual Infragistics.Win.DataVisualization.Axis CreateExternalObject()
        {
            return this.ExternalObject;
        }

        protected internal virtual object GetLabel(object dataItem)
        {
            return default(object);
        }

        public virtual void GetScaledBucketValueList(IList<double[]> unscaledValues, IList<int> bucketIndexes, int startIndex, int count, ScalerParams p)
        {
            for (int i = startIndex; i < startIndex + count; i++)
            {
                double[] bucket = unscaledValues[i];
                foreach (int j in bucketIndexes)
                {
                    bucket[j] = this.GetScaledValue(bucket[j], p);
                }
            }
        }

        public virtual double GetScaledValue(double unscaledValue, Rect windowRect, Rect viewportRect)
        {
            return this.GetScaledValue(unscaledValue, new ScalerParams(windowRect, viewportRect, this.IsInverted));
        }

        public virtual double GetScaledValue(double unscaledValue, ScalerParams p)
        {
            // A plain axis maps 0..1 across the viewport through the window.
            double f = this.IsInverted ? 1.0 - unscaledValue : unscaledValue;
            if (this.IsVertical)
            {
                return p.ViewportRect.Top + p.ViewportRect.Height * ((1.0 - f) - p.WindowRect.Top) / p.WindowRect.Height;
            }
            return p.ViewportRect.Left + p.ViewportRect.Width * (f - p.WindowRect.Left) / p.WindowRect.Width;
        }

        internal virtual double GetScaledValue(double unscaledValue, ScalerParams p, CategoryMode categoryMode)
        {
            return this.GetScaledValue(unscaledValue, p);
        }

        public virtual void GetScaledValueList(IList<double> unscaledValues, int startIndex, int count, ScalerParams p)
        {
            for (int i = startIndex; i < startIndex + count; i++)
            {
                unscaledValues[i] = this.GetScaledValue(unscaledValues[i], p);
            }
        }

        public virtual double GetUnscaledValue(double scaledValue, Rect windowRect, Rect viewportRect)
        {
            return this.GetUnscaledValue(scaledValue, new ScalerParams(windowRect, viewportRect, this.IsInverted));
        }

        internal virtual double GetUnscaledValue(double scaledValue, Rect windowRect, Rect viewportRect, CategoryMode categoryMode)
        {
            return this.GetUnscaledValue(scaledValue, new ScalerParams(windowRect, viewportRect, this.IsInverted), categoryMode);
        }

        public virtual double GetUnscaledValue(double scaledValue, ScalerParams p)
        {
            double f;
            if (this.IsVertical)
            {
                f = 1.0 - (p.WindowRect.Top + (scaledValue - p.ViewportRect.Top) / p.ViewportRect.Height * p.WindowRect.Height);
            }
            else
            {
                f = p.WindowRect.Left + (scaledValue - p.ViewportRect.Left) / p.ViewportRect.Width * p.WindowRect.Width;
            }
            return this.IsInverted ? 1.0 - f : f;
        }

        internal virtual double GetUnscaledValue(double scaledValue, ScalerParams p, CategoryMode categoryMode)
        {
            return this.GetUnscaledValue(scaledValue, p);
        }

        public virtual void GetUnscaledValueList(IList<double> scaledValues, int startIndex, int count, ScalerParams p)
        {
            for (int i = startIndex; i < startIndex + count; i++)
            {
                scaledValues[i] = this.GetUnscaledValue(scaledValues[i], p);
            }
        }

        // The value of the member at memberPathName of item (a data row view, a data row or any
        // object with that property); the item itself when no path is given.
        public virtual object GetItemValue(object item, string memberPathName)
        {
            if (item == null || string.IsNullOrEmpty(memberPathName))
            {
                return item;
            }
            object current = item;
            foreach (string name in memberPathName.Split('.'))
            {
                if (current == null)
                {
                    return null;
                }
                System.Data.DataRowView rowView = current as System.Data.DataRowView;
                System.Data.DataRow row = rowView != null ? rowView.Row : current as System.Data.DataRow;
                if (row != null)
                {
                    current = row.Table.Columns.Contains(name) ? row[name] : null;
                    continue;
                }
                PropertyDescriptor property = TypeDescriptor.GetProperties(current).Find(name, true);
                current = property != null ? property.GetValue(current) : null;
            }
            return current;
        }

        public virtual string GetValueLabel(double value)
        {
            if (this.FormatLabel != null)
            {
                return this.FormatLabel(value);
            }
            if (!string.IsNullOrEmpty(this.LabelFormat))
            {
                return new BindingFormatter { FormatString = this.LabelFormat, FormatSpecifiers = this.LabelFormatSpecifiers }.Format(value);
            }
            return value.ToString(System.Globalization.CultureInfo.CurrentCulture);
        }

        public virtual bool IsOrdinal { get { return default(bool); } set { } }

        protected virtual void OnFastItemsSourceEvent(FastItemsSourceEventArgs e)
        {
        }

        protected virtual void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
        }

        internal virtual void ProvideDateTimeMemberPath(string memberPath)
        {
        }

        protected virtual void RenderAxisOverride(bool animate)
        {
        }

        internal virtual bool UpdateRangeOverride()
        {
            return default(bool);
        }

        protected virtual void ViewportChangedOverride(Rect oldRect, Rect newRect)
        {
        }

        protected virtual void WindowRectChangedOverride(Rect oldRect, Rect newRect)
        {
        }

        internal virtual AxisLabelPanelBase CreateLabelPanel()
        {
            return default(AxisLabelPanelBase);
        }

        public virtual bool IsCategoryDateTime { get { return default(bool); } }

        public virtual bool IsDateTime { get { return default(bool); } set { } }

        public virtual bool IsPiecewise { get { return default(bool); } }

        public virtual bool IsSorting { get { return default(bool); } }

        protected internal virtual AxisOrientation Orientation { get { return default(AxisOrientation); } }

        internal virtual void ProvideValidRangeMaximum(object maximumValue)
        {
        }

        internal virtual void ProvideValidRangeMinimum(object minimumValue)
        {
        }

        protected internal virtual object ResolveActualMaximumValue()
        {
            return default(object);
        }

        protected internal virtual object ResolveActualMinimumValue()
        {
            return default(object);
        }

        private Brush _stroke;

        public Brush Stroke
        {
            get
            {
                return this._stroke;
            }
            set
            {
                Brush oldValue = this._stroke;
                this._stroke = value;
                this.RaisePropertyChanged("Stroke", oldValue, value);
            }
        }

        private Brush _majorStroke;

        public Brush MajorStroke
        {
            get
            {
                return this._majorStroke;
            }
            set
            {
                Brush oldValue = this._majorStroke;
                this._majorStroke = value;
                this.RaisePropertyChanged("MajorStroke", oldValue, value);
            }
        }

        private Brush _minorStroke;

        public Brush MinorStroke
        {
            get
            {
                return this._minorStroke;
            }
            set
            {
                Brush oldValue = this._minorStroke;
                this._minorStroke = value;
                this.RaisePropertyChanged("MinorStroke", oldValue, value);
            }
        }

        private Brush _tickStroke;

        public Brush TickStroke
        {
            get
            {
                return this._tickStroke;
            }
            set
            {
                Brush oldValue = this._tickStroke;
                this._tickStroke = value;
                this.RaisePropertyChanged("TickStroke", oldValue, value);
            }
        }

        private Brush _strip;

        public Brush Strip
        {
            get
            {
                return this._strip;
            }
            set
            {
                Brush oldValue = this._strip;
                this._strip = value;
                this.RaisePropertyChanged("Strip", oldValue, value);
            }
        }

        private double _strokeThickness = 1.0;

        public double StrokeThickness
        {
            get
            {
                return this._strokeThickness;
            }
            set
            {
                double oldValue = this._strokeThickness;
                this._strokeThickness = value;
                this.RaisePropertyChanged("StrokeThickness", oldValue, value);
            }
        }

        private double _majorStrokeThickness = 1.0;

        public double MajorStrokeThickness
        {
            get
            {
                return this._majorStrokeThickness;
            }
            set
            {
                double oldValue = this._majorStrokeThickness;
                this._majorStrokeThickness = value;
                this.RaisePropertyChanged("MajorStrokeThickness", oldValue, value);
            }
        }

        private double _minorStrokeThickness;

        public double MinorStrokeThickness
        {
            get
            {
                return this._minorStrokeThickness;
            }
            set
            {
                double oldValue = this._minorStrokeThickness;
                this._minorStrokeThickness = value;
                this.RaisePropertyChanged("MinorStrokeThickness", oldValue, value);
            }
        }

        private double _tickStrokeThickness = 1.0;

        public double TickStrokeThickness
        {
            get
            {
                return this._tickStrokeThickness;
            }
            set
            {
                double oldValue = this._tickStrokeThickness;
                this._tickStrokeThickness = value;
                this.RaisePropertyChanged("TickStrokeThickness", oldValue, value);
            }
        }

        private double _tickLength = 5.0;

        public double TickLength
        {
            get
            {
                return this._tickLength;
            }
            set
            {
                double oldValue = this._tickLength;
                this._tickLength = value;
                this.RaisePropertyChanged("TickLength", oldValue, value);
            }
        }

        private DoubleCollection _strokeDashArray;

        public DoubleCollection StrokeDashArray
        {
            get
            {
                return this._strokeDashArray;
            }
            set
            {
                DoubleCollection oldValue = this._strokeDashArray;
                this._strokeDashArray = value;
                this.RaisePropertyChanged("StrokeDashArray", oldValue, value);
            }
        }

        private DoubleCollection _majorStrokeDashArray;

        public DoubleCollection MajorStrokeDashArray
        {
            get
            {
                return this._majorStrokeDashArray;
            }
            set
            {
                DoubleCollection oldValue = this._majorStrokeDashArray;
                this._majorStrokeDashArray = value;
                this.RaisePropertyChanged("MajorStrokeDashArray", oldValue, value);
            }
        }

        private DoubleCollection _minorStrokeDashArray;

        public DoubleCollection MinorStrokeDashArray
        {
            get
            {
                return this._minorStrokeDashArray;
            }
            set
            {
                DoubleCollection oldValue = this._minorStrokeDashArray;
                this._minorStrokeDashArray = value;
                this.RaisePropertyChanged("MinorStrokeDashArray", oldValue, value);
            }
        }

        private DoubleCollection _tickStrokeDashArray;

        public DoubleCollection TickStrokeDashArray
        {
            get
            {
                return this._tickStrokeDashArray;
            }
            set
            {
                DoubleCollection oldValue = this._tickStrokeDashArray;
                this._tickStrokeDashArray = value;
                this.RaisePropertyChanged("TickStrokeDashArray", oldValue, value);
            }
        }

        private object _label;

        public object Label
        {
            get
            {
                return this._label;
            }
            set
            {
                object oldValue = this._label;
                this._label = value;
                this.RaisePropertyChanged("Label", oldValue, value);
            }
        }

        private string _labelFormat;

        public string LabelFormat
        {
            get
            {
                return this._labelFormat;
            }
            set
            {
                string oldValue = this._labelFormat;
                this._labelFormat = value;
                this.RaisePropertyChanged("LabelFormat", oldValue, value);
            }
        }

        private object[] _labelFormatSpecifiers;

        public object[] LabelFormatSpecifiers
        {
            get
            {
                return this._labelFormatSpecifiers;
            }
            set
            {
                object[] oldValue = this._labelFormatSpecifiers;
                this._labelFormatSpecifiers = value;
                this.RaisePropertyChanged("LabelFormatSpecifiers", oldValue, value);
            }
        }

        private string _title;

        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                string oldValue = this._title;
                this._title = value;
                this.RaisePropertyChanged("Title", oldValue, value);
            }
        }

        private object _crossingValue;

        public object CrossingValue
        {
            get
            {
                return this._crossingValue;
            }
            set
            {
                object oldValue = this._crossingValue;
                this._crossingValue = value;
                this.RaisePropertyChanged("CrossingValue", oldValue, value);
            }
        }

        private Axis _crossingAxis;

        public Axis CrossingAxis
        {
            get
            {
                return this._crossingAxis;
            }
            set
            {
                Axis oldValue = this._crossingAxis;
                this._crossingAxis = value;
                this.RaisePropertyChanged("CrossingAxis", oldValue, value);
            }
        }

        private bool _isInverted;

        public bool IsInverted
        {
            get
            {
                return this._isInverted;
            }
            set
            {
                bool oldValue = this._isInverted;
                this._isInverted = value;
                this.RaisePropertyChanged("IsInverted", oldValue, value);
            }
        }

        private bool _isDisabled;

        public bool IsDisabled
        {
            get
            {
                return this._isDisabled;
            }
            set
            {
                bool oldValue = this._isDisabled;
                this._isDisabled = value;
                this.RaisePropertyChanged("IsDisabled", oldValue, value);
            }
        }

        private bool _expectFunctions;

        public bool ExpectFunctions
        {
            get
            {
                return this._expectFunctions;
            }
            set
            {
                bool oldValue = this._expectFunctions;
                this._expectFunctions = value;
                this.RaisePropertyChanged("ExpectFunctions", oldValue, value);
            }
        }

        private bool _useEnhancedIntervalManagement;

        public bool UseEnhancedIntervalManagement
        {
            get
            {
                return this._useEnhancedIntervalManagement;
            }
            set
            {
                bool oldValue = this._useEnhancedIntervalManagement;
                this._useEnhancedIntervalManagement = value;
                this.RaisePropertyChanged("UseEnhancedIntervalManagement", oldValue, value);
            }
        }

        private bool _enhancedIntervalPreferMoreCategoryLabels;

        public bool EnhancedIntervalPreferMoreCategoryLabels
        {
            get
            {
                return this._enhancedIntervalPreferMoreCategoryLabels;
            }
            set
            {
                bool oldValue = this._enhancedIntervalPreferMoreCategoryLabels;
                this._enhancedIntervalPreferMoreCategoryLabels = value;
                this.RaisePropertyChanged("EnhancedIntervalPreferMoreCategoryLabels", oldValue, value);
            }
        }

        private int _enhancedIntervalMinimumCharacters = -1;

        public int EnhancedIntervalMinimumCharacters
        {
            get
            {
                return this._enhancedIntervalMinimumCharacters;
            }
            set
            {
                int oldValue = this._enhancedIntervalMinimumCharacters;
                this._enhancedIntervalMinimumCharacters = value;
                this.RaisePropertyChanged("EnhancedIntervalMinimumCharacters", oldValue, value);
            }
        }

        private bool _shouldAvoidAnnotationCollisions = true;

        public bool ShouldAvoidAnnotationCollisions
        {
            get
            {
                return this._shouldAvoidAnnotationCollisions;
            }
            set
            {
                bool oldValue = this._shouldAvoidAnnotationCollisions;
                this._shouldAvoidAnnotationCollisions = value;
                this.RaisePropertyChanged("ShouldAvoidAnnotationCollisions", oldValue, value);
            }
        }

        private bool _shouldKeepAnnotationsInView = true;

        public bool ShouldKeepAnnotationsInView
        {
            get
            {
                return this._shouldKeepAnnotationsInView;
            }
            set
            {
                bool oldValue = this._shouldKeepAnnotationsInView;
                this._shouldKeepAnnotationsInView = value;
                this.RaisePropertyChanged("ShouldKeepAnnotationsInView", oldValue, value);
            }
        }

        private bool _usePerLabelHeightMeasurement;

        public bool UsePerLabelHeightMeasurement
        {
            get
            {
                return this._usePerLabelHeightMeasurement;
            }
            set
            {
                bool oldValue = this._usePerLabelHeightMeasurement;
                this._usePerLabelHeightMeasurement = value;
                this.RaisePropertyChanged("UsePerLabelHeightMeasurement", oldValue, value);
            }
        }

        private AxisLabelSettings _labelSettings;

        public AxisLabelSettings LabelSettings
        {
            get
            {
                return this._labelSettings;
            }
            set
            {
                AxisLabelSettings oldValue = this._labelSettings;
                this._labelSettings = value;
                this.RaisePropertyChanged("LabelSettings", oldValue, value);
            }
        }

        private TitleSettings _titleSettings;

        public TitleSettings TitleSettings
        {
            get
            {
                return this._titleSettings;
            }
            set
            {
                TitleSettings oldValue = this._titleSettings;
                this._titleSettings = value;
                this.RaisePropertyChanged("TitleSettings", oldValue, value);
            }
        }
    }
}
