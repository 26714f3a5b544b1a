using System;
using Infragistics.Collections;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using MCAxisAnnotation = Infragistics.Controls.Charts.AxisAnnotation;
using MCAxisAnnotationCollection = Infragistics.Controls.Charts.AxisAnnotationCollection;
using MCAxisRangeChangedEventArgs = Infragistics.Controls.Charts.AxisRangeChangedEventArgs;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents an area that spans across an entire Y or X axis.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// An annotation is used to highlight a specific area of a chart associated with an axis.
	/// They can also optionally display text and change the format of the choosen displayed values.
	/// </para>
	/// </remarks>
	public class AxisAnnotation : IWidgetExternalObject
	{
		#region Events

		/// <summary>
		/// Event that is fired when a PropertyChanged notification is raised
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion // Events

		#region Members

		/// <summary>
		/// The three brush fields hold the caller's wrapper brush, so the getters return the same
		/// instance that was set. The implementation only receives a converted copy.
		/// </summary>
		Brush _background;
		Brush _outline;
		Brush _textColor;
		internal readonly MCAxisAnnotation _implementation;

		#endregion // Members

		#region Constructor
		/// <summary>
		/// Creates a new AxisAnnotation instance
		/// </summary>
		public AxisAnnotation() : this(new MCAxisAnnotation()) { }

		/// <summary>
		/// Every public constructor comes through here. It links the wrapper and the implementation
		/// both ways, so WidgetUtilities can map either one back to the other.
		/// </summary>
		internal AxisAnnotation(MCAxisAnnotation impl)
		{
			_implementation = impl;
			// This back-reference has to be set before the wrapper is handed out. Otherwise
			// converting the implementation to an external object would not find this instance.
			_implementation.ExternalObject = this;
		}
		#endregion //Constructor

		#region Properties

		#region Public Properties

		#region Background

		/// <summary>
		/// Gets or sets the brush to use for the background behind the annotation.
		/// </summary>
		public Brush Background
		{
			get
			{
				return _background;
			}
			set
			{
				// Reassigning the same brush is skipped, so the implementation is not given a
				// freshly converted brush when nothing changed.
				if (_background != value)
				{
					_background = value;
					// The implementation gets a converted brush, not the wrapper itself. Setting
					// null resets the stored field and also passes the null to the implementation
					// through Brush.ToBrush.
					Implementation.Background = Brush.ToBrush(value);
				}
			}
		}

		/// <summary>
		/// Determines whether the <i>Background</i> property should be persisted.
		/// </summary>
		/// <returns>True if the property value has changed from its default.</returns>
		protected bool ShouldSerializeBackground()
		{
			// Null is the default, so only a brush that was actually assigned gets persisted.
			return null != Background;
		}

		/// <summary>
		/// Resets the <b>Background</b> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetBackground()
		{
			this.Background = null;
		}
		#endregion // Background

		#region BackgroundField

		/// <summary>
		/// Returns or sets a value used to set the BackgroundCornerRadius property.
		/// </summary>
		/// <seealso cref="AxisAnnotation.BackgroundCornerRadius" />
		[LocalizedCategory("LC_Appearance")]
		public double BackgroundCornerRadius
		{
			get { return this.Implementation.BackgroundCornerRadius; }
			set { this.Implementation.BackgroundCornerRadius = value; }
		}

		/// <summary>
		/// Determines whether the <i>BackgroundCornerRadius</i> property should be persisted.
		/// </summary>
		/// <returns>A value of true indicates that the property value has changed from its default.</returns>
		protected bool ShouldSerializeBackgroundCornerRadius()
		{
			// The default corner radius is taken to be 0. This check and
			// ResetBackgroundCornerRadius must use the same value, or a reset property would still
			// be written out.
			return !this.BackgroundCornerRadius.Equals(0);
		}

		/// <summary>
		/// Resets the <b>BackgroundCornerRadius</b> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetBackgroundCornerRadius()
		{
			this.BackgroundCornerRadius = 0;
		}
		#endregion // BackgroundField

		#region BackgroundPadding

		/// <summary>
		/// Gets or sets the padding between the annotation and the bottom of the background.
		/// </summary>
		public double BackgroundPaddingBottom
		{
			get
			{
				return this.Implementation.BackgroundPaddingBottom;
			}
			set
			{
				this.Implementation.BackgroundPaddingBottom = value;
			}
		}

		/// <summary>
		/// Determines whether the <i>BackgroundPaddingBottom</i> property should be persisted.
		/// </summary>
		/// <returns>A value of true indicates that the property value has changed from its default.</returns>
		protected bool ShouldSerializeBackgroundPaddingBottom()
		{
			// NaN never equals anything under ==, but double.Equals treats NaN as equal to NaN.
			// That is why Equals is used here, so an unset NaN padding is not persisted.
			return !this.BackgroundPaddingBottom.Equals(double.NaN);
		}

		/// <summary>
		/// Resets the <b>BackgroundPaddingBottom</b> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetBackgroundPaddingBottom()
		{
			// NaN is the unset value for each padding side, and it matches what
			// ShouldSerializeBackgroundPaddingBottom compares against.
			this.BackgroundPaddingBottom = double.NaN;
		}

		/// <summary>
		/// Gets or sets the padding between the annotation and the left side of the background.
		/// </summary>
		public double BackgroundPaddingLeft
		{
			get
			{
				return this.Implementation.BackgroundPaddingLeft;
			}
			set
			{
				this.Implementation.BackgroundPaddingLeft = value;
			}
		}

		/// <summary>
		/// Determines whether the <i>BackgroundPaddingLeft</i> property should be persisted.
		/// </summary>
		/// <returns>A value of true indicates that the property value has changed from its default.</returns>
		protected bool ShouldSerializeBackgroundPaddingLeft()
		{
			// Equals is used instead of != because NaN != NaN is always true, which would make the
			// default always look changed.
			return !this.BackgroundPaddingLeft.Equals(double.NaN);
		}

		/// <summary>
		/// Resets the <b>BackgroundPaddingLeft</b> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetBackgroundPaddingLeft()
		{
			this.BackgroundPaddingLeft = double.NaN;
		}

		/// <summary>
		/// Gets or sets the padding between the annotation and the right side of the background.
		/// </summary>
		public double BackgroundPaddingRight
		{
			get
			{
				return this.Implementation.BackgroundPaddingRight;
			}
			set
			{
				this.Implementation.BackgroundPaddingRight = value;
			}
		}

		/// <summary>
		/// Determines whether the <i>BackgroundPaddingRight</i> property should be persisted.
		/// </summary>
		/// <returns>A value of true indicates that the property value has changed from its default.</returns>
		protected bool ShouldSerializeBackgroundPaddingRight()
		{
			// Equals is used instead of != because NaN != NaN is always true, which would make the
			// default always look changed.
			return !this.BackgroundPaddingRight.Equals(double.NaN);
		}

		/// <summary>
		/// Resets the <b>BackgroundPaddingRight</b> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetBackgroundPaddingRight()
		{
			this.BackgroundPaddingRight = double.NaN;
		}

		/// <summary>
		/// Gets or sets the padding between the annotation and the top of the background.
		/// </summary>
		public double BackgroundPaddingTop
		{
			get
			{
				return this.Implementation.BackgroundPaddingTop;
			}
			set
			{
				this.Implementation.BackgroundPaddingTop = value;
			}
		}

		/// <summary>
		/// Determines whether the <i>BackgroundPaddingTop</i> property should be persisted.
		/// </summary>
		/// <returns>A value of true indicates that the property value has changed from its default.</returns>
		protected bool ShouldSerializeBackgroundPaddingTop()
		{
			// Equals is used instead of != because NaN != NaN is always true, which would make the
			// default always look changed.
			return !this.BackgroundPaddingTop.Equals(double.NaN);
		}

		/// <summary>
		/// Resets the <b>BackgroundPaddingTop</b> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetBackgroundPaddingTop()
		{
			this.BackgroundPaddingTop = double.NaN;
		}
		#endregion // BackgroundPadding

		#region LabelFormat

		/// <summary>
		/// Gets or sets a composite format string to use when formatting numeric values.
		/// </summary>
		/// <remarks>
		/// The format string is applied if set to something other than null or empty string
		/// to values for which there is no LabelFormatSpecifier. If a specifier applies
		/// then the specifier is used instead of this setting.
		/// The format string represents an indexed composite format that contains format 
		/// items in a similar manner to String.Format, but is untied to any particular
		/// value and does not have literal text outside of the format item. The only
		/// important portion of the format item is that between '{0:' and '}'. The rest
		/// is discarded. For example '{0:N2' is ok and {0:N2}' is also acceptable,
		/// but 'The Value: {0:N2}' is not allowed. If formatting is important in this way
		/// then use a LabelFormatSpecifier instead.
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		public string LabelFormat
		{
			get
			{
				return this.Implementation.LabelFormat;
			}
			set
			{
				this.Implementation.LabelFormat = value;
			}
		}

		/// <summary>
		/// Determines whether the <i>LabelFormat</i> property should be persisted.
		/// </summary>
		/// <returns>True if the property value has changed from its default.</returns>
		protected bool ShouldSerializeLabelFormat()
		{
			// Only null counts as the default here. An empty string is still persisted, even
			// though the remarks say empty is not applied as a format.
			return null != this.LabelFormat;
		}

		/// <summary>
		/// Resets the <b>LabelFormat</b> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelFormat()
		{
			this.LabelFormat = null;
		}
		#endregion // LabelFormat

		#region LabelFormatSpecifiers

		/// <summary>
		/// Gets or sets a collection of formatting specifiers to provide the ability to
		/// format each label uniquely.
		/// </summary>
		/// <remarks>
		/// <ul>
		/// <li>
		/// <p>
		/// When formatting values this collection is checked first, starting
		/// with the last specifier in the collection whose formatter targeted the
		/// values theremoves itself from the run of iteration and the formatting is applied.
		/// -or-
		/// </p>
		/// </li>
		/// <li>
		/// <p>
		/// If no formatter specifier in the collection is targeted to the value,
		/// then the LabelFormat property is used if set to something other than null
		/// or empty string.
		/// </p>
		/// </li>
		/// </ul>
		/// </remarks>
		/// <seealso cref="FormatSpecifier"/>
		/// <seealso cref="LabelFormat"/>
		[JsonAPITreatAsCollection("FormatSpecifier")]
		[Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[LocalizedCategory("LC_Behavior")]
		public object[] LabelFormatSpecifiers
		{
			get
			{
				return this.Implementation.LabelFormatSpecifiers;
			}
			set
			{
				this.Implementation.LabelFormatSpecifiers = value;
			}
		}

		/// <summary>
		/// Determines whether the <i>LabelFormatSpecifiers</i> property should be persisted.
		/// </summary>
		/// <returns>True if the property value has changed from its default.</returns>
		protected bool ShouldSerializeLabelFormatSpecifiers()
		{
			// Any non-null array is persisted, including an empty one.
			return null != this.LabelFormatSpecifiers;
		}

		/// <summary>
		/// Resets the <b>LabelFormatSpecifiers</b> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelFormatSpecifiers()
		{
			this.LabelFormatSpecifiers = null;
		}
		#endregion // LabelFormatSpecifiers

		#region Outline

		/// <summary>
		/// Gets or sets the brush used to outline the drawing.
		/// </summary>
		public Brush Outline
		{
			get
			{
				return _outline;
			}
			set
			{
				// Reassigning the same brush is skipped, so the implementation is not given a
				// freshly converted brush when nothing changed.
				if (_outline != value)
				{
					_outline = value;
					Implementation.Outline = Brush.ToBrush(value);
				}
			}
		}

		/// <summary>
		/// Determines whether the <i>Outline</i> property should be persisted.
		/// </summary>
		/// <returns>True if the property value has changed from its default.</returns>
		protected bool ShouldSerializeOutline()
		{
			return null != Outline;
		}

		/// <summary>
		/// Resets the <b>Outline</b> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetOutline()
		{
			this.Outline = null;
		}
		#endregion // Outline

		#region StrokeThickness

		/// <summary>
		/// Returns or sets a value used to set the StrokeThickness property.
		/// </summary>
		/// <seealso cref="AxisAnnotation.StrokeThickness" />
		public double StrokeThickness
		{
			get { return this.Implementation.StrokeThickness; }
			set { this.Implementation.StrokeThickness = value; }
		}

		/// <summary>
		/// Determines whether the <i>StrokeThickness</i> property should be persisted.
		/// </summary>
		/// <returns>A value of true indicates that the property value has changed from its default.</returns>
		protected bool ShouldSerializeStrokeThickness()
		{
			// The default stroke thickness is taken to be 0, matching ResetStrokeThickness.
			return !this.StrokeThickness.Equals(0);
		}

		/// <summary>
		/// Resets the <b>StrokeThickness</b> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetStrokeThickness()
		{
			this.StrokeThickness = 0;
		}
		#endregion // StrokeThickness

		#region Text

		/// <summary>
		/// Returns or sets a string of text to display in the upper left corner of the annotation.
		/// </summary>
		/// <seealso cref="AxisAnnotation.Text" />
		public string Text
		{
			get { return this.Implementation.Text; }
			set { this.Implementation.Text = value; }
		}

		/// <summary>
		/// Determines whether the <i>Text</i> property should be persisted.
		/// </summary>
		/// <returns>A value of true indicates that the property value has changed from its default.</returns>
		protected bool ShouldSerializeText()
		{
			return null != this.Text;
		}

		/// <summary>
		/// Resets the <b>Text</b> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetText()
		{
			this.Text = null;
		}
		#endregion // Text

		#region TextColor

		/// <summary>
		/// Gets or sets the brush used to set the text color.
		/// </summary>
		public Brush TextColor
		{
			get
			{
				return _textColor;
			}
			set
			{
				// Reassigning the same brush is skipped, so the implementation is not given a
				// freshly converted brush when nothing changed.
				if (_textColor != value)
				{
					_textColor = value;
					Implementation.TextColor = Brush.ToBrush(value);
				}
			}
		}

		/// <summary>
		/// Determines whether the <i>TextColor</i> property should be persisted.
		/// </summary>
		/// <returns>True if the property value has changed from its default.</returns>
		protected bool ShouldSerializeTextColor()
		{
			return null != TextColor;
		}

		/// <summary>
		/// Resets the <b>TextColor</b> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTextColor()
		{
			this.TextColor = null;
		}
		#endregion // TextColor

		#region Value

		/// <summary>
		/// Returns or sets a value that specifies an axis value from which to measure the extent 
		/// of the annotation. That is, the measure of how much of the chart plot area should be used.
		/// Currently only the charts ValueAxis supports annotations.
		/// </summary>
		public object Value
		{
			get { return this.Implementation.Value; }
			set { this.Implementation.Value = value; }
		}

		/// <summary>
		/// Determines whether the <i>Value</i> property should be persisted.
		/// </summary>
		/// <returns>A value of true indicates that the property value has changed from its default.</returns>
		protected bool ShouldSerializeValue()
		{
			// Value is an object, so any non-null value is persisted, including a boxed 0.
			return null != this.Value;
		}

		/// <summary>
		/// Resets the <b>Value</b> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValue()
		{
			this.Value = null;
		}
		#endregion // Value

		#endregion // Public Properties

		#region Private/Internal Properties

		#region Implementation

		internal MCAxisAnnotation Implementation { get { return _implementation; } }
		#endregion // Implementation

		#region IWidgetExternalObject.InternalObject

		/// <summary>
		/// WidgetUtilities.FromExternalObject uses this to unwrap the wrapper back to the
		/// implementation.
		/// </summary>
		object IWidgetExternalObject.InternalObject { get { return this.Implementation; } }
		#endregion // IWidgetExternalObject.InternalObject
		#endregion // Private/Internal Properties

		#endregion // Properties

		#region Methods

		#region Public Methods

		#region Reset

		/// <summary>
		/// Resets all properties back to their default value.
		/// </summary>
		public virtual void Reset()
		{
			// Each property is reset through its own Reset method, so the brush setters also clear
			// the implementation's brushes. Subclasses that override Reset need to call this base
			// method to keep that behaviour.
			this.ResetBackground();
			this.ResetBackgroundCornerRadius();
			this.ResetBackgroundPaddingBottom();
			this.ResetBackgroundPaddingLeft();
			this.ResetBackgroundPaddingRight();
			this.ResetBackgroundPaddingTop();
			this.ResetLabelFormat();
			this.ResetLabelFormatSpecifiers();
			this.ResetOutline();
			this.ResetStrokeThickness();
			this.ResetText();
			this.ResetTextColor();
			this.ResetValue();
		}
		#endregion // Reset

		/// <summary>
		/// Invalidates the internally cached rect of the annotation.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Because annotations can be shared between chart instances the chart cannot safely cache the rect it assumes the annotation is at.
		/// For this reason the chart snapshots the rect through the IAnnotationLocatorOwner.AnnotationMoved API.
		/// </para>
		/// </remarks>
		public void ResetCachedExtent()
		{
			this.Implementation.ResetCachedExtent();
		}

		/// <summary>
		/// Resolves the <see cref="AxisAnnotation.Value"/> property into
		/// a string for display.
		/// </summary>
		/// <returns>The string value that represents the currently resolved annotation <see cref="AxisAnnotation.Value"/> based on <see cref="AxisAnnotation.LabelFormat"/> and <see cref="AxisAnnotation.LabelFormatSpecifiers"/>, that exactly matches what is used for display.</returns>
		public string ResolveLabelValue()
		{
			return this.Implementation.ResolveLabelValue();
		}
		#endregion // Public Methods

		#region Protected Methods

		#region OnPropertyChanged

		/// <summary>
		/// Called when a property has changed. Raises the PropertyChanged event
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// PropertyChanged is read twice here. A handler removed on another thread between the
			// check and the call could leave it null.
			if (null != this.PropertyChanged)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion // OnPropertyChanged

		#endregion // Protected Methods

		#endregion // Methods
	}

	/// <summary>
	/// A collection of <see cref="AxisAnnotation"/> objects
	/// </summary>
	public class AxisAnnotationCollection : Infragistics.Collections.ObservableCollectionWrapper<AxisAnnotation>, IWidgetExternalObject
	{
		/// <summary>
		/// The base collection is an adapter over this implementation collection. Items are stored
		/// as implementation annotations and are converted each time they are accessed.
		/// </summary>
		internal readonly MCAxisAnnotationCollection _implementation;
		EventHandler<System.EventArgs> _collectionResetting;

		/// <summary>
		/// Creates a new instance of an AxisAnnotationCollection.
		/// </summary>
		public AxisAnnotationCollection() : this(new MCAxisAnnotationCollection()) { }

		/// <summary>
		/// Items crossing the adapter are mapped through their ExternalObject links. The
		/// implementation collection therefore only ever holds implementation annotations, and
		/// reads hand back the same wrapper that was added.
		/// </summary>
		internal AxisAnnotationCollection(MCAxisAnnotationCollection impl) : 
			base(new AdapterNotifyCollection<AxisAnnotation, MCAxisAnnotation>(impl, 
			zz => (AxisAnnotation)WidgetUtilities.ToExternalObject(zz), 
			zz => (MCAxisAnnotation)WidgetUtilities.FromExternalObject(zz)))
		{
			_implementation = impl;
			_implementation.ExternalObject = this;
		}

		internal MCAxisAnnotationCollection Implementation
		{
			get
			{
				return _implementation;
			}
		}

		object IWidgetExternalObject.InternalObject { get { return this.Implementation; } }


		/// <summary>
		/// Resets all properties back to their default value.
		/// </summary>
		public virtual void Reset()
		{
		}

		/// <summary>
		/// This is the handler attached to the implementation's event. It re-raises the event with
		/// this wrapper as the sender.
		/// </summary>
		void OnCollectionResetting(object sender, System.EventArgs e)
		{
			this.OnCollectionResetting(e);
		}

		/// <summary>
		/// Raises the <see cref="CollectionResetting"/> event.
		/// </summary>
		protected virtual void OnCollectionResetting(System.EventArgs e)
		{
			if (null != _collectionResetting)
				_collectionResetting(this, e);
		}

		/// <summary>
		/// Event that occurs before the collection is reset
		/// </summary>
		public event EventHandler<System.EventArgs> CollectionResetting
		{
			add
			{
				// The forwarding handler is attached to the implementation only when the first
				// subscriber arrives. That keeps a single link no matter how many handlers are
				// added.
				var hasSubscribers = this._collectionResetting != null;
				this._collectionResetting += value;
				// The null check covers adding a null handler, which leaves the delegate empty and
				// must not attach the forwarder.
				if (this._collectionResetting != null && !hasSubscribers)
					this.Implementation.CollectionResetting += this.OnCollectionResetting;
			}
			remove
			{
				// The forwarder is detached only when the last subscriber leaves. Removing a
				// handler that was never added leaves the link in place.
				var hasSubscribers = this._collectionResetting != null;
				this._collectionResetting -= value;
				if (this._collectionResetting == null && hasSubscribers)
					this.Implementation.CollectionResetting -= this.OnCollectionResetting;
			}
		}
	}

	#region Event Argument objects
	
	#region AxisRangeChangedEventArgs Class

	/// <summary>
	/// Event arguments for the <see cref="UltraDataChart.AxisRangeChanged"/> event.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class AxisRangeChangedEventArgs : EventArgs, IWidgetExternalObject
	{
		#region Members

		internal readonly MCAxisRangeChangedEventArgs _implementation;

		#endregion // Members

		#region Constructor
		/// <summary>
		/// Initializes a new <see cref="AxisRangeChangedEventArgs"/>
		/// </summary>
		public AxisRangeChangedEventArgs() : this(new MCAxisRangeChangedEventArgs()) { }

		/// <summary>
		/// Initializes a new <see cref="AxisRangeChangedEventArgs"/>
		/// </summary>
		/// <param name="oldMinimumValue">The previous value of the <see cref="Axis{T}.MinimumValue"/> property.</param>
		/// <param name="minimumValue">The new value of the <see cref="Axis{T}.MinimumValue"/> property.</param>
		/// <param name="oldMaximumValue">The previous value of the <see cref="Axis{T}.MaximumValue"/> property.</param>
		/// <param name="maximumValue">The new value of the <see cref="Axis{T}.MaximumValue"/> property.</param>
		public AxisRangeChangedEventArgs(double oldMinimumValue, double minimumValue, double oldMaximumValue, double maximumValue) : this(new MCAxisRangeChangedEventArgs(oldMinimumValue, minimumValue, oldMaximumValue, maximumValue)) { }

		/// <summary>
		/// Event data is linked both ways like the annotation, so the wrapper and the
		/// implementation can each find the other.
		/// </summary>
		internal AxisRangeChangedEventArgs(MCAxisRangeChangedEventArgs impl)
		{
			_implementation = impl;
			_implementation.ExternalObject = this;
		}
		#endregion // Constructor

		#region Public Properties

		/// <summary>
		/// Gets the new <see cref="Axis{T}.MaximumValue"/> property value.
		/// </summary>
		public double MaximumValue
		{
			// All four range values are read-only and are read live from the implementation.
			// Nothing is copied at construction time.
			get { return this.Implementation.MaximumValue; }
		}

		/// <summary>
		/// Gets the new <see cref="Axis{T}.MinimumValue"/> property value.
		/// </summary>
		public double MinimumValue
		{
			get { return this.Implementation.MinimumValue; }
		}

		/// <summary>
		/// Gets the previous <see cref="Axis{T}.MaximumValue"/> property value.
		/// </summary>
		public double OldMaximumValue
		{
			get { return this.Implementation.OldMaximumValue; }
		}

		/// <summary>
		/// Gets the previous <see cref="Axis{T}.MinimumValue"/> property value.
		/// </summary>
		public double OldMinimumValue
		{
			get { return this.Implementation.OldMinimumValue; }
		}
		#endregion // Public Properties

		#region Private/Internal Properties

		#region Implementation

		internal MCAxisRangeChangedEventArgs Implementation { get { return _implementation; } }
		#endregion // Implementation

		#region IWidgetExternalObject.InternalObject

		object IWidgetExternalObject.InternalObject { get { return this.Implementation; } }
		#endregion // IWidgetExternalObject.InternalObject

		#endregion // Private/Internal Properties
	}
	#endregion // AxisRangeChangedEventArgs Class
	
	#endregion Event Argument objects
}
