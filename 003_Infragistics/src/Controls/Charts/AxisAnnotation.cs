/*
 * Holds the settings of one axis annotation (value, text, brushes, stroke, corner radius, four
 * padding sides and label formatting) as dependency properties, and turns them into a label
 * string. Every property change goes through RaisePropertyChanged. That method first sets
 * CheckDirty and, for the two label-format properties, rebuilds or drops the cached
 * BindingFormatter, and only then raises PropertyChanged. ResolveLabelValue reads that cached
 * formatter together with Text, FormatLabel and Value to pick the label. A separate one-shot flag,
 * set by ResetCachedExtent and consumed by CheckForExtentReset, asks the owner to recompute a
 * cached extent.
 */
using Infragistics.Controls;
using System;
using System.ComponentModel;


using Infragistics.Portable.Runtime;


using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Dependency-property holder that also exposes plain INotifyPropertyChanged, so listeners can
    /// observe it either way; every registered property funnels its change callback into
    /// RaisePropertyChanged.
    /// </summary>
    [Widget]
	[DontObfuscate]
	internal class AxisAnnotation : DependencyObject,
	    IWidgetInternalObject, INotifyPropertyChanged, IAxisAnnotation
	{
		/// <summary>
		/// Wrapper object handed out through IWidgetInternalObject; nothing in this class assigns
		/// it.
		/// </summary>
		internal Win.DataVisualization.AxisAnnotation ExternalObject;
		internal virtual Win.DataVisualization.AxisAnnotation CreateExternalObject()
		{
			return new Win.DataVisualization.AxisAnnotation(this);
		}



		/// <summary>
		/// Returns the stored wrapper when one is set, otherwise a wrapper from
		/// CreateExternalObject. That new wrapper is not written back to the field, so while the
		/// field is null each read builds a fresh instance.
		/// </summary>
		object IWidgetInternalObject.ExternalObject
		{
			get
			{
				return this.ExternalObject ?? this.CreateExternalObject();
			}
		}

        /// <summary>
        /// Raised after PropertyUpdatedOverride has run, so handlers already see the updated
        /// CheckDirty and BindingFormatter.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// One-shot request flag: true means the next CheckForExtentReset call will run its
        /// callback.
        /// </summary>
        protected bool ShouldResetExtent { get; set; }

        /// <summary>
        /// Only records the request; no extent is recomputed until the owner calls
        /// CheckForExtentReset.
        /// </summary>
        public void ResetCachedExtent()
        {
            ShouldResetExtent = true;
        }

        /// <summary>
        /// Runs act at most once per request. The flag is cleared before act runs, so if act itself
        /// calls ResetCachedExtent the new request survives for the next check instead of being
        /// wiped.
        /// </summary>
        void IAxisAnnotation.CheckForExtentReset(Action act)
        {
            if (ShouldResetExtent)
            {
                ShouldResetExtent = false;
                act();
            }
        }

        #region DependencyProperties

        #region Value

        /// <summary>
        /// These name constants are what PropertyUpdatedOverride compares against, so renaming a
        /// registration without its constant breaks the formatter rebuild.
        /// </summary>
        internal const string ValuePropertyName = "Value";

        /// <summary>
        /// Identifies the Value dependency property.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", 
            typeof(Object), 
            typeof(Infragistics.Controls.Charts.AxisAnnotation),
            new PropertyMetadata(null, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
			{
				(sender as AxisAnnotation).RaisePropertyChanged("Value", e.OldValue, e.NewValue);
			})));

        /// <summary>
        /// Gets / Sets the value of the Value property.
        /// </summary>
        public Object Value
        {
            // Value is untyped; ResolveLabelValue passes it as-is to FormatLabel or
            // BindingFormatter and otherwise falls back to its ToString.
            get
            {
                return (this.GetValue(ValueProperty));
            }
            set
            {
                this.SetValue(ValueProperty, value);
            }
        }
        #endregion //Value

        #region Text

        /// <summary>
        /// A non-null Text wins over every other label source in ResolveLabelValue, including
        /// FormatLabel and LabelFormat.
        /// </summary>
        internal const string TextPropertyName = "Text";

        /// <summary>
        /// Identifies the Text dependency property.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", 
            typeof(string), 
            typeof(Infragistics.Controls.Charts.AxisAnnotation),
            new PropertyMetadata(null,
			new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
			{
				(sender as AxisAnnotation).RaisePropertyChanged("Text", e.OldValue, e.NewValue);
		})));

        /// <summary>
        /// Gets / Sets the value of the Text property.
        /// </summary>
        public string Text
        {
            get
            {
                return (string)(this.GetValue(TextProperty));
            }
            set
            {
                this.SetValue(TextProperty, value);
            }
        }
        #endregion //Text

        #region BackgroundCornerRadius

        /// <summary>
        /// Defaults to NaN rather than 0, so an unset radius can be told apart from an explicit
        /// zero.
        /// </summary>
        internal const string BackgroundCornerRadiusPropertyName = "BackgroundCornerRadius";

        /// <summary>
        /// Identifies the BackgroundCornerRadius dependency property.
        /// </summary>
        public static readonly DependencyProperty BackgroundCornerRadiusProperty = DependencyProperty.Register("BackgroundCornerRadius",
            typeof(Double),
            typeof(Infragistics.Controls.Charts.AxisAnnotation),
            new PropertyMetadata(double.NaN,new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>  {
			(sender as AxisAnnotation).RaisePropertyChanged("BackgroundCornerRadius", e.OldValue, e.NewValue);
		})));
        /// <summary>
        /// Gets / Sets the value of the BackgroundCornerRadius property.
        /// </summary>
		[WFWidgetCategory("Appearance")]
		public double BackgroundCornerRadius
        {
            get
            {
                return (double)(this.GetValue(BackgroundCornerRadiusProperty));
            }
            set
            {
                this.SetValue(BackgroundCornerRadiusProperty, value);
            }
        }
        #endregion //BackgroundCornerRadius

        #region LabelFormat

        /// <summary>
        /// Setting this builds a BindingFormatter; setting it back to null removes the formatter,
        /// after which ResolveLabelValue falls back to Value.ToString.
        /// </summary>
        internal const string LabelFormatPropertyName = "LabelFormat";

        /// <summary>
        /// Identifies the LabelFormat dependency property.
        /// </summary>
        public static readonly DependencyProperty LabelFormatProperty = DependencyProperty.Register("LabelFormat",
            typeof(String),
            typeof(Infragistics.Controls.Charts.AxisAnnotation),
            new PropertyMetadata(null,new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>  {
			(sender as AxisAnnotation).RaisePropertyChanged("LabelFormat", e.OldValue, e.NewValue);
		})));
        /// <summary>
        /// Gets / Sets the value of the LabelFormat property.
        /// </summary>
        [WFWidgetCategory("Behavior"), WidgetDefaultString("null")]
        public string LabelFormat
        {
            get
            {
                return (string)(this.GetValue(LabelFormatProperty));
            }
            set
            {
                this.SetValue(LabelFormatProperty, value);
            }
        }
        #endregion //LabelFormat

        #region LabelFormatSpecifiers

        /// <summary>
        /// Only used together with LabelFormat: while LabelFormat is null these specifiers are
        /// stored but no formatter is built from them.
        /// </summary>
        internal const string LabelFormatSpecifiersPropertyName = "LabelFormatSpecifiers";

        /// <summary>
        /// Identifies the LabelFormatSpecifiers dependency property.
        /// </summary>
        public static readonly DependencyProperty LabelFormatSpecifiersProperty = DependencyProperty.Register("LabelFormatSpecifiers",
            typeof(object[]),
            typeof(Infragistics.Controls.Charts.AxisAnnotation),
            new PropertyMetadata(null, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>  {
			(sender as AxisAnnotation).RaisePropertyChanged("LabelFormatSpecifiers", e.OldValue, e.NewValue);
		})));
        /// <summary>
        /// Gets / Sets the value of the LabelFormatSpecifiers property.
        /// </summary>
        [WFWidgetCategory("Behavior"), WidgetDefaultString("null")]
        [JsonAPITreatAsCollection("FormatSpecifier")]
        [System.ComponentModel.Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public object[] LabelFormatSpecifiers
        {
            get
            {
                return (object[])(this.GetValue(LabelFormatSpecifiersProperty));
            }
            set
            {
                this.SetValue(LabelFormatSpecifiersProperty, value);
            }
        }
        #endregion //LabelFormatSpecifiers

        #region FormatLabel
        /// <summary>
        /// Delegate property, not a dependency property, so assigning it raises no PropertyChanged
        /// and does not set CheckDirty.
        /// </summary>
        [XamSuppressWidgetMember]
        [WFSuppressWidgetMember]
        [JAVASuppressWidgetMember]
        public AxisFormatLabelHandler FormatLabel { get; set; }

        /// <summary>
        /// Picks the label in fixed priority: Text, then FormatLabel(Value), then
        /// BindingFormatter.Format(Value), then Value.ToString(), with null when Value is null.
        /// Example: Text null, FormatLabel null, LabelFormat set to a format string, Value 3.5
        /// gives BindingFormatter's rendering of 3.5.
        /// </summary>
        public string ResolveLabelValue()
        {
            // Only null counts as unset here; any other Text value is returned unchanged.
            if (Text != null)
                return Text;

            // The handler receives Value even when Value is null; the null check below applies
            // only to the later fallbacks.
            if (FormatLabel != null)
                return FormatLabel(Value);
            
            // Non-null only while LabelFormat is non-null, because PropertyUpdatedOverride keeps
            // the two in step.
            if (BindingFormatter != null)
            {
                return BindingFormatter.Format(Value);
            }

            // Guards the ToString fallback so a missing Value yields a null label instead of an
            // exception.
            if (Value == null)
                return null;

            return Value.ToString();
        }
        #endregion //FormatLabel 

        #region TextColor

        /// <summary>
        /// Brush for the label text; like the other brushes its default is null.
        /// </summary>
        internal const string TextColorPropertyName = "TextColor";

        /// <summary>
        /// Identifies the TextColor dependency property.
        /// </summary>
        public static readonly DependencyProperty TextColorProperty = DependencyProperty.Register("TextColor", 
            typeof(Brush), 
            typeof(Infragistics.Controls.Charts.AxisAnnotation),
            new PropertyMetadata(null, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
			{
				(sender as AxisAnnotation).RaisePropertyChanged("TextColor", e.OldValue, e.NewValue);
			})));

        /// <summary>
        /// Gets / Sets the value of the TextColor property.
        /// </summary>
        public Brush TextColor
        {
            get
            {
                return ((Brush)this.GetValue(TextColorProperty));
            }
            set
            {
                this.SetValue(TextColorProperty, value);
            }
        }
        #endregion //TextColor

        #region Background

        internal const string BackgroundPropertyName = "Background";

        /// <summary>
        /// Identifies the Background dependency property.
        /// </summary>
        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", 
            typeof(Brush), 
            typeof(Infragistics.Controls.Charts.AxisAnnotation),
            new PropertyMetadata(null, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
			{
				(sender as AxisAnnotation).RaisePropertyChanged("Background", e.OldValue, e.NewValue);
			})));

        /// <summary>
        /// Gets / Sets the value of the Background property.
        /// </summary>
        public Brush Background
        {
            get
            {
                return ((Brush)this.GetValue(BackgroundProperty));
            }
            set
            {
                this.SetValue(BackgroundProperty, value);
            }
        }
        #endregion //Background

        #region Outline

        internal const string OutlinePropertyName = "Outline";

        /// <summary>
        /// Identifies the Outline dependency property.
        /// </summary>
        public static readonly DependencyProperty OutlineProperty = DependencyProperty.Register("Outline", 
            typeof(Brush), 
            typeof(Infragistics.Controls.Charts.AxisAnnotation),
            new PropertyMetadata(null, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
			{
				(sender as AxisAnnotation).RaisePropertyChanged("Outline", e.OldValue, e.NewValue);
			})));

        /// <summary>
        /// Gets / Sets the value of the Outline property.
        /// </summary>
        public Brush Outline
        {
            get
            {
                return ((Brush)this.GetValue(OutlineProperty));
            }
            set
            {
                this.SetValue(OutlineProperty, value);
            }
        }
        #endregion //Outline

        #region StrokeThickness

        /// <summary>
        /// Unlike the padding and corner-radius properties, this one defaults to 0 rather than NaN.
        /// </summary>
        internal const string StrokeThicknessPropertyName = "StrokeThickness";

        /// <summary>
        /// Identifies the StrokeThickness dependency property.
        /// </summary>
        public static readonly DependencyProperty StrokeThicknessProperty = DependencyProperty.Register("StrokeThickness",
            typeof(Double),
            typeof(Infragistics.Controls.Charts.AxisAnnotation),
            new PropertyMetadata((Double)0,new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>{
			(sender as AxisAnnotation).RaisePropertyChanged("StrokeThickness", e.OldValue, e.NewValue);
		})));
        /// <summary>
        /// Gets / Sets the value of the StrokeThickness property.
        /// </summary>
        public double StrokeThickness
        {
            get
            {
                return (double)(this.GetValue(StrokeThicknessProperty));
            }
            set
            {
                this.SetValue(StrokeThicknessProperty, value);
            }
        }
        #endregion //StrokeThickness

        #region BackgroundPaddingLeft

        /// <summary>
        /// All four padding sides default to NaN, and BackgroundPadding passes NaN through into its
        /// Thickness unchanged.
        /// </summary>
        internal const string BackgroundPaddingLeftPropertyName = "BackgroundPaddingLeft";

        /// <summary>
        /// Identifies the BackgroundPaddingLeft dependency property.
        /// </summary>
        public static readonly DependencyProperty BackgroundPaddingLeftProperty = DependencyProperty.Register(BackgroundPaddingLeftPropertyName,
            typeof(Double),
            typeof(AxisAnnotation),
            new PropertyMetadata(double.NaN, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => {
                (sender as AxisAnnotation).RaisePropertyChanged(BackgroundPaddingLeftPropertyName, e.OldValue, e.NewValue);
            })));
        /// <summary>
        /// Gets / Sets the value of the BackgroundPaddingLeft property.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        public double BackgroundPaddingLeft
        {
            get
            {
                return (double)(this.GetValue(BackgroundPaddingLeftProperty));
            }
            set
            {
                this.SetValue(BackgroundPaddingLeftProperty, value);
            }
        }
        #endregion //BackgroundPaddingLeft

        #region BackgroundPaddingTop

        internal const string BackgroundPaddingTopPropertyName = "BackgroundPaddingTop";

        /// <summary>
        /// Identifies the BackgroundPaddingTop dependency property.
        /// </summary>
        public static readonly DependencyProperty BackgroundPaddingTopProperty = DependencyProperty.Register(BackgroundPaddingTopPropertyName,
            typeof(Double),
            typeof(AxisAnnotation),
            new PropertyMetadata(double.NaN, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => {
                (sender as AxisAnnotation).RaisePropertyChanged(BackgroundPaddingTopPropertyName, e.OldValue, e.NewValue);
            })));
        /// <summary>
        /// Gets / Sets the value of the BackgroundPaddingTop property.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        public double BackgroundPaddingTop
        {
            get
            {
                return (double)(this.GetValue(BackgroundPaddingTopProperty));
            }
            set
            {
                this.SetValue(BackgroundPaddingTopProperty, value);
            }
        }
        #endregion //BackgroundPaddingTop

        #region BackgroundPaddingRight

        internal const string BackgroundPaddingRightPropertyName = "BackgroundPaddingRight";

        /// <summary>
        /// Identifies the BackgroundPaddingRight dependency property.
        /// </summary>
        public static readonly DependencyProperty BackgroundPaddingRightProperty = DependencyProperty.Register(BackgroundPaddingRightPropertyName,
            typeof(Double),
            typeof(AxisAnnotation),
            new PropertyMetadata(double.NaN, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => {
                (sender as AxisAnnotation).RaisePropertyChanged(BackgroundPaddingRightPropertyName, e.OldValue, e.NewValue);
            })));
        /// <summary>
        /// Gets / Sets the value of the BackgroundPaddingRight property.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        public double BackgroundPaddingRight
        {
            get
            {
                return (double)(this.GetValue(BackgroundPaddingRightProperty));
            }
            set
            {
                this.SetValue(BackgroundPaddingRightProperty, value);
            }
        }
        #endregion //BackgroundPaddingRight

        #region BackgroundPaddingBottom

        internal const string BackgroundPaddingBottomPropertyName = "BackgroundPaddingBottom";

        /// <summary>
        /// Identifies the BackgroundPaddingBottom dependency property.
        /// </summary>
        public static readonly DependencyProperty BackgroundPaddingBottomProperty = DependencyProperty.Register(BackgroundPaddingBottomPropertyName,
            typeof(Double),
            typeof(AxisAnnotation),
            new PropertyMetadata(double.NaN, new PropertyChangedCallback((DependencyObject sender, DependencyPropertyChangedEventArgs e) => {
                (sender as AxisAnnotation).RaisePropertyChanged(BackgroundPaddingBottomPropertyName, e.OldValue, e.NewValue);
            })));
        /// <summary>
        /// Gets / Sets the value of the BackgroundPaddingBottom property.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        public double BackgroundPaddingBottom
        {
            get
            {
                return (double)(this.GetValue(BackgroundPaddingBottomProperty));
            }
            set
            {
                this.SetValue(BackgroundPaddingBottomProperty, value);
            }
        }
        #endregion //BackgroundPaddingBottom

        #endregion

        /// <summary>
        /// Shared exit point for every dependency-property callback above. Internal bookkeeping
        /// runs first so that PropertyChanged subscribers read a consistent formatter and dirty
        /// flag.
        /// </summary>
        private void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
        {
            PropertyUpdatedOverride(propertyName, oldValue, newValue);

            // The null check keeps changes made with no subscribers from throwing.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Marks the annotation dirty on any property change. For LabelFormat or
        /// LabelFormatSpecifiers it rebuilds the cached BindingFormatter from the current values of
        /// both.
        /// </summary>
        private void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
        {
            // Set for every property, not only visual ones; nothing in this class clears it.
            this.CheckDirty = true;

            // Both properties rebuild the formatter, so changing only the specifiers while
            // LabelFormat is set still yields a formatter with the new specifiers.
            if (propertyName == AxisAnnotation.LabelFormatPropertyName ||
                propertyName == AxisAnnotation.LabelFormatSpecifiersPropertyName)
            {
                // LabelFormat alone decides whether a formatter exists; specifiers without a
                // format string produce none.
                if (LabelFormat != null)
                {
                    BindingFormatter = new BindingFormatter() { FormatString = LabelFormat, FormatSpecifiers = LabelFormatSpecifiers };
                }
                else
                {
                    // Clearing the formatter makes ResolveLabelValue fall back to
                    // Value.ToString().
                    BindingFormatter = null;
                }
                return;
            }
        }

        #region Ctor

        public AxisAnnotation()
        {
        }

        #endregion //Ctor  
  
        /// <summary>
        /// Set by every property change through PropertyUpdatedOverride; resetting it is left to
        /// the code that reads it.
        /// </summary>
        internal bool CheckDirty { get; set; }

        /// <summary>
        /// Cached so ResolveLabelValue does not rebuild a formatter per call; only
        /// PropertyUpdatedOverride replaces it.
        /// </summary>
        internal BindingFormatter BindingFormatter { get; private set; }

        #region BackgroundPadding helper property

        /// <summary>
        /// Convenience view over the four separate padding properties. It has no storage of its
        /// own.
        /// </summary>
        [SuppressWidgetMember]
        public Thickness BackgroundPadding
        {
            // Builds a new Thickness on each read, so changing the returned value does not write
            // back to the annotation.
            get 
            {
                return new Thickness(this.BackgroundPaddingLeft, this.BackgroundPaddingTop, this.BackgroundPaddingRight, this.BackgroundPaddingBottom);
            }
            // Writes the sides one at a time, each raising its own PropertyChanged. Listeners can
            // therefore observe a partly updated padding between these four assignments.
            set
            {
                this.BackgroundPaddingLeft = value.Left;
                this.BackgroundPaddingTop = value.Top;
                this.BackgroundPaddingRight = value.Right;
                this.BackgroundPaddingBottom = value.Bottom;
            }
        }

        #endregion //BackgroundPadding helper property	
	}
}
