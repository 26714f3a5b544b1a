using Infragistics.Controls.Charts;
using Infragistics.Portable.Components.UI;
using Infragistics.Win.DataVisualization;
using Infragistics.Win.DataVisualization.Design;
using Infragistics.Win.DataVisualization.UltraWinDataChart.Design;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// An overlay which draws a horizontal or vertical line that is specified by an <see cref="Value"/> or an axis annotation.
	/// </summary>
	public class ValueOverlay : Series
	{

		#region Fields

		/// <summary>
		/// The wrapper-side axis is kept here; the implementation holds only the axis's own
		/// implementation object, so the getter could not rebuild it.
		/// </summary>
		private Axis _axis;
		/// <summary>
		/// Multicast delegate for the user's handlers; the implementation gets one adapter lambda
		/// that calls through this field, so adding or removing handlers never replaces that
		/// adapter.
		/// </summary>
		private AxisFormatLabelHandler _axisAnnotationFormatLabel;
		/// <summary>
		/// Brush fields keep the wrapper instances given by the caller, because the implementation
		/// only receives the converted form from Brush.ToBrush.
		/// </summary>
		private Brush _axisAnnotationBackground;
		private Brush _axisAnnotationOutline;
		private Brush _axisAnnotationTextColor;

		#endregion // Fields


		#region Properties


		#region Axis
		/// <summary>
		/// Gets or sets the Axis on which the horizontal or vertical line specified by the <see cref="Value"/> property is drawn.
		/// </summary>
		/// <remarks>
		///     <para class="body">This property may be set to any instance of an Axis. If no Axis is specified, the axis details are determined by the parent SeriesViewer. To use an Axis for axis annotation, it must be one of the axes that was previously attached to the parent SeriesViewer, otherwise no axis annotation will be drawn.</para>
		/// </remarks>
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[TypeConverter(typeof(AxisConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ValueOverlay_P_Axis")]
		public Axis Axis
		{
			get
			{
				return _axis;
			}
			set
			{
				// The field is stored before the implementation is updated, so the getter returns
				// the new axis even while the implementation handles the change.
				_axis = value;

				// Null clears the implementation's axis too; it is never left pointing at the
				// previous axis's implementation.
				if (_axis == null)
				{
					Implementation.Axis = null;
				}
				else
				{
					Implementation.Axis = _axis.Implementation;
				}
			}
		}
		/// <summary>
		/// Returns true if <see cref="Axis"/> should be serialized.
		/// </summary>
		protected bool ShouldSerializeAxis()
		{
			return this.Axis != null;
		}
		/// <summary>
		/// Resets the <see cref="Axis"/> to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAxis()
		{
			this.Axis = null;
			_axisId = Guid.Empty;
		}
		#endregion // Axis

		#region AxisId
		/// <summary>
		/// Holds an axis id read during deserialization until FixupAxisReferences can resolve it
		/// against the chart's axes.
		/// </summary>
		private System.Guid _axisId = System.Guid.Empty;
		/// <summary>
		/// Gets or sets the Id of the Axis. This is used for serialization only.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Guid AxisId
		{
			get 
			{
				// A resolved Axis always wins over the stored id, so the stored id matters only
				// while Axis is null.
				return (this.Axis != null) ? this.Axis.Id : _axisId;
			}
			set 
			{
				_axisId = value; 
			}
		}

		protected internal bool ShouldSerializeAxisId()
		{
			// Guid.Empty means no axis reference, so nothing is written for it.
			return !object.Equals(this.AxisId, Guid.Empty);
		}
		#endregion // AxisId


		#region AxisAnnotationFormatLabel
		/// <summary>
		/// An event that is raised when an axis annotation is about to be generated. If this event is not specified or 
		/// if the AxisFormatLabelEventArgs.Label property is left empty in the specified handler, a default axis label
		/// is generated for the corresponding axis.
		/// </summary>
		[LocalizedDescription("LD_ValueOverlay_E_AxisAnnotationFormatLabel")]
		public event AxisFormatLabelHandler AxisAnnotationFormatLabel
		{
			add
			{
				// Every add installs a fresh adapter on the implementation; the adapter reads the
				// field at call time, so it always reaches the current handler list.
				_axisAnnotationFormatLabel += value;
				if (_axisAnnotationFormatLabel != null)
				{
					// Converts the raw axis value into AxisLabelInfo: a double fills Value, a
					// DateTime fills DateValue and HasDate, and anything else, null included, goes
					// to Item with HasItem set.
					Implementation.AxisAnnotationFormatLabel = new Infragistics.Controls.Charts.AxisFormatLabelHandler(val =>
					{
						AxisLabelInfo info = new AxisLabelInfo();
						if (val is double)
						{
							info.Value = (double)val;
						}
						else if (val is System.DateTime)
						{
							info.DateValue = (System.DateTime)val;
							info.HasDate = true;
						}
						else
						{
							info.Item = val;
							info.HasItem = true;
						}
						// With several handlers attached, the returned label is the last handler's
						// return value, as for any multicast delegate.
						return _axisAnnotationFormatLabel(info);
					});
				}
			}
			remove
			{
				_axisAnnotationFormatLabel -= value;
				// The adapter is removed only once the last handler is gone; while any handler
				// remains, the existing adapter stays in place.
				if (_axisAnnotationFormatLabel == null)
				{
					Implementation.AxisAnnotationFormatLabel = null;
				}
			}
		}
		#endregion // AxisAnnotationFormatLabel

		#endregion // Properties


		#region Methods
		#region Internal Methods

		/// <summary>
		/// Runs after the axes exist, turning the deserialized AxisId back into an Axis; nothing
		/// happens when no id was stored.
		/// </summary>
		internal override void FixupAxisReferences(AxesCollection axes)
		{
			if (this.ShouldSerializeAxisId())
				this.Axis = AxisFromId(axes, this.AxisId, this.Axis);

		}

		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			if (propName == "Axis")
			{
				// The axis is set before the id, so AxisId returns result.Id either way while
				// result is non-null.
				this.Axis = result;
				// A null result passed with setId true clears the stored id.
				if (setId)
					this.AxisId = result != null ? result.Id : Guid.Empty;
			}
		}
		#endregion // Internal Methods

		#endregion // Methods

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="ValueOverlay"/> class.
		/// </summary>
		public ValueOverlay() : this(new Infragistics.Controls.Charts.ValueOverlay())
		{
		}
		#endregion // Constructor

		#region Internal Constructor
		/// <summary>
		/// Every public property forwards to this implementation object, which the base class keeps
		/// as _implementation.
		/// </summary>
		internal ValueOverlay(Infragistics.Controls.Charts.ValueOverlay impl)
			: base(impl)
		{
		}
		#endregion // Internal Constructor

		#region Properties

		#region AxisAnnotationBackground
		/// <summary>
		/// Gets or sets the brush that fills the axis annotation's background.
		/// </summary>
		/// <value>
		///     <para class="body">Default is gray.</para>
		/// </value>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ValueOverlay_P_AxisAnnotationBackground")]
		public Brush AxisAnnotationBackground
		{
			get
			{
				return this._axisAnnotationBackground;
			}
			set
			{
				// The value is reference-compared so that assigning the same brush again skips the
				// conversion and the implementation update.
				if (!(this._axisAnnotationBackground == value))
				{
					this._axisAnnotationBackground = value;
					// The implementation receives a converted brush; the getter keeps returning
					// the original wrapper brush.
					this.Implementation.AxisAnnotationBackground = Infragistics.Win.DataVisualization.Brush.ToBrush(value);
				}
			}
		}
		/// <summary>
		/// Returns true if <see cref="AxisAnnotationBackground"/> should be serialized.
		/// </summary>
		protected bool ShouldSerializeAxisAnnotationBackground()
		{
			return this.AxisAnnotationBackground != null;
		}
		/// <summary>
		/// Resets the <see cref="AxisAnnotationBackground"/> to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAxisAnnotationBackground()
		{
			this.AxisAnnotationBackground = null;
		}
		#endregion // AxisAnnotationBackground

		#region AxisAnnotationBackgroundCornerRadius
		/// <summary>
		/// Gets or sets the corner radius for the axis annotation's background.
		/// </summary>
		/// <value>
		///     <para class="body">Default is 3.</para>
		/// </value>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ValueOverlay_P_AxisAnnotationBackgroundCornerRadius")]
		public double AxisAnnotationBackgroundCornerRadius
		{
			get
			{
				return this.Implementation.AxisAnnotationBackgroundCornerRadius;
			}
			set
			{
				this.Implementation.AxisAnnotationBackgroundCornerRadius = value;
			}
		}
		/// <summary>
		/// Returns true if <see cref="AxisAnnotationBackgroundCornerRadius"/> should be serialized.
		/// </summary>
		protected bool ShouldSerializeAxisAnnotationBackgroundCornerRadius()
		{
			// 3 has to match the documented default and ResetAxisAnnotationBackgroundCornerRadius,
			// or the designer writes the default value out.
			return !AxisAnnotationBackgroundCornerRadius.Equals(3);
		}
		/// <summary>
		/// Resets the <see cref="AxisAnnotationBackgroundCornerRadius"/> to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAxisAnnotationBackgroundCornerRadius()
		{
			this.AxisAnnotationBackgroundCornerRadius = 3;
		}
		#endregion // AxisAnnotationBackgroundCornerRadius

		#region AxisAnnotationInterpolatedValuePrecision
		/// <summary>
		/// Gets or sets an integer specifying how many digits after the decimal point should be displayed for the axis annotation
		/// when an interpolated value is displayed.
		/// </summary>
		/// <value>
		///     <para class="body">Default is 0.</para>
		/// </value>
		/// <remarks>
		///     <para class="body">This property only applies when the axis is made of categories instead of values
		///     and the DateTimeCategoryAxis does not have SkipEmptyCategories turned on. In such cases, the axis can
		///     produce values that are interpolated, and this property specifies the precision for such interpolated
		///     values.</para>
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ValueOverlay_P_AxisAnnotationInterpolatedValuePrecision")]
		public int AxisAnnotationInterpolatedValuePrecision
		{
			get
			{
				return this.Implementation.AxisAnnotationInterpolatedValuePrecision;
			}
			set
			{
				this.Implementation.AxisAnnotationInterpolatedValuePrecision = value;
			}
		}
		/// <summary>
		/// Returns true if <see cref="AxisAnnotationInterpolatedValuePrecision"/> should be serialized.
		/// </summary>
		protected bool ShouldSerializeAxisAnnotationInterpolatedValuePrecision()
		{
			return AxisAnnotationInterpolatedValuePrecision != 0;
		}
		/// <summary>
		/// Resets the <see cref="AxisAnnotationInterpolatedValuePrecision"/> to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAxisAnnotationInterpolatedValuePrecision()
		{
			this.AxisAnnotationInterpolatedValuePrecision = 0;
		}
		#endregion // AxisAnnotationInterpolatedValuePrecision

		#region AxisAnnotationOutline
		/// <summary>
		/// Gets or sets the brush used to draw the outline of the axis annotation.
		/// </summary>
		/// <value>
		///     <para class="body">Default is black.</para>
		/// </value>
		/// <remarks>
		///     <para class="body">This work in conjunction with <see cref="AxisAnnotationStrokeThickness"/> when drawing the axis annotation outline.</para>
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ValueOverlay_P_AxisAnnotationOutline")]
		public Brush AxisAnnotationOutline
		{
			get
			{
				return this._axisAnnotationOutline;
			}
			set
			{
				if (!(this._axisAnnotationOutline == value))
				{
					this._axisAnnotationOutline = value;
					this.Implementation.AxisAnnotationOutline = Infragistics.Win.DataVisualization.Brush.ToBrush(value);
				}
			}
		}
		/// <summary>
		/// Returns true if <see cref="AxisAnnotationOutline"/> should be serialized.
		/// </summary>
		protected bool ShouldSerializeAxisAnnotationOutline()
		{
			return this.AxisAnnotationOutline != null;
		}
		/// <summary>
		/// Resets the <see cref="AxisAnnotationOutline"/> to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAxisAnnotationOutline()
		{
			this.AxisAnnotationOutline = null;
		}
		#endregion // AxisAnnotationOutline

		#region AxisAnnotationPaddingBottom
		/// <summary>
		/// Gets or sets the padding to use on the bottom side when drawing the axis annotation label text.
		/// </summary>
		/// <value>
		///     <para class="body">Default is Double.NaN, which indicates that a value from  <see cref="AxisAnnotationPaddingTop"/> should be used instead.</para>
		/// </value>
		/// <remarks>
		///     <para class="body">The <see cref="AxisAnnotationPaddingLeft"/>, <see cref="AxisAnnotationPaddingTop"/>, and <see cref="AxisAnnotationPaddingRight"/> properties are used if this property is not set.</para>
		/// </remarks>
		[LocalizedDescription("LD_ValueOverlay_P_AxisAnnotationPaddingBottom")]
		public double AxisAnnotationPaddingBottom
		{
			get
			{
				return this.Implementation.AxisAnnotationPaddingBottom;
			}
			set
			{
				this.Implementation.AxisAnnotationPaddingBottom = value;
			}
		}
		/// <summary>
		/// Returns true if <see cref="AxisAnnotationPaddingBottom"/> should be serialized.
		/// </summary>
		protected bool ShouldSerializeAxisAnnotationPaddingBottom()
		{
			// NaN never equals NaN with ==, but double.Equals treats two NaNs as equal, so an
			// unset padding is correctly skipped.
			return !AxisAnnotationPaddingBottom.Equals(double.NaN);
		}
		/// <summary>
		/// Resets the <see cref="AxisAnnotationPaddingBottom"/> to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAxisAnnotationPaddingBottom()
		{
			this.AxisAnnotationPaddingBottom = double.NaN;
		}
		#endregion // AxisAnnotationPaddingBottom

		#region AxisAnnotationPaddingLeft
		/// <summary>
		/// Gets or sets the padding to use on the left side when drawing the axis annotation label text.
		/// </summary>
		/// <value>
		///     <para class="body">Default is Double.NaN, which indicates that a value from <see cref="AxisAnnotationPaddingRight"/> should be used instead.</para>
		/// </value>
		/// <remarks>
		///     <para class="body">The <see cref="AxisAnnotationPaddingBottom"/>, <see cref="AxisAnnotationPaddingTop"/>, and <see cref="AxisAnnotationPaddingRight"/> properties are used if this property is not set.</para>
		/// </remarks>
		[LocalizedDescription("LD_ValueOverlay_P_AxisAnnotationPaddingLeft")]
		public double AxisAnnotationPaddingLeft
		{
			get
			{
				return this.Implementation.AxisAnnotationPaddingLeft;
			}
			set
			{
				this.Implementation.AxisAnnotationPaddingLeft = value;
			}
		}
		/// <summary>
		/// Returns true if <see cref="AxisAnnotationPaddingLeft"/> should be serialized.
		/// </summary>
		protected bool ShouldSerializeAxisAnnotationPaddingLeft()
		{
			return !AxisAnnotationPaddingLeft.Equals(double.NaN);
		}
		/// <summary>
		/// Resets the <see cref="AxisAnnotationPaddingLeft"/> to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAxisAnnotationPaddingLeft()
		{
			this.AxisAnnotationPaddingLeft = double.NaN;
		}
		#endregion // AxisAnnotationPaddingLeft

		#region AxisAnnotationPaddingRight
		/// <summary>
		/// Gets or sets the padding to use on the right side when drawing the axis annotation label text.
		/// </summary>
		/// <value>
		///     <para class="body">Default is Double.NaN, which indicates that a value from  <see cref="AxisAnnotationPaddingLeft"/> should be used instead.</para>
		/// </value>
		/// <remarks>
		///     <para class="body">The <see cref="AxisAnnotationPaddingBottom"/>, <see cref="AxisAnnotationPaddingTop"/>, and <see cref="AxisAnnotationPaddingLeft"/> properties are used if this property is not set.</para>
		/// </remarks>
		[LocalizedDescription("LD_ValueOverlay_P_AxisAnnotationPaddingRight")]
		public double AxisAnnotationPaddingRight
		{
			get
			{
				return this.Implementation.AxisAnnotationPaddingRight;
			}
			set
			{
				this.Implementation.AxisAnnotationPaddingRight = value;
			}
		}
		/// <summary>
		/// Returns true if <see cref="AxisAnnotationPaddingRight"/> should be serialized.
		/// </summary>
		protected bool ShouldSerializeAxisAnnotationPaddingRight()
		{
			return !AxisAnnotationPaddingRight.Equals(double.NaN);
		}
		/// <summary>
		/// Resets the <see cref="AxisAnnotationPaddingRight"/> to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAxisAnnotationPaddingRight()
		{
			this.AxisAnnotationPaddingRight = double.NaN;
		}
		#endregion // AxisAnnotationPaddingRight

		#region AxisAnnotationPaddingTop
		/// <summary>
		/// Gets or sets the padding to use on the top side when drawing the axis annotation label text.
		/// </summary>
		/// <value>
		///     <para class="body">Default is Double.NaN, which indicates that a value from <see cref="AxisAnnotationPaddingBottom"/> should be used instead.</para>
		/// </value>
		/// <remarks>
		///     <para class="body">The <see cref="AxisAnnotationPaddingLeft"/>, <see cref="AxisAnnotationPaddingBottom"/>, and <see cref="AxisAnnotationPaddingRight"/> properties are used if this property is not set.</para>
		/// </remarks>
		[LocalizedDescription("LD_ValueOverlay_P_AxisAnnotationPaddingTop")]
		public double AxisAnnotationPaddingTop
		{
			get
			{
				return this.Implementation.AxisAnnotationPaddingTop;
			}
			set
			{
				this.Implementation.AxisAnnotationPaddingTop = value;
			}
		}
		/// <summary>
		/// Returns true if <see cref="AxisAnnotationPaddingTop"/> should be serialized.
		/// </summary>
		protected bool ShouldSerializeAxisAnnotationPaddingTop()
		{
			return !AxisAnnotationPaddingTop.Equals(double.NaN);
		}
		/// <summary>
		/// Resets the <see cref="AxisAnnotationPaddingTop"/> to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAxisAnnotationPaddingTop()
		{
			this.AxisAnnotationPaddingTop = double.NaN;
		}
		#endregion // AxisAnnotationPaddingTop

		#region AxisAnnotationStrokeThickness
		/// <summary>
		/// Gets or sets the thickness of the axis annotation's outline.
		/// </summary>
		/// <value>
		///     <para class="body">Default is 0.</para>
		/// </value>
		/// <remarks>
		///     <para class="body">This works in conjunction with the <see cref="AxisAnnotationOutline"/> property.</para>
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ValueOverlay_P_AxisAnnotationStrokeThickness")]
		public double AxisAnnotationStrokeThickness
		{
			get
			{
				return this.Implementation.AxisAnnotationStrokeThickness;
			}
			set
			{
				this.Implementation.AxisAnnotationStrokeThickness = value;
			}
		}
		/// <summary>
		/// Returns true if <see cref="AxisAnnotationStrokeThickness"/> should be serialized.
		/// </summary>
		protected bool ShouldSerializeAxisAnnotationStrokeThickness()
		{
			// 0 must match the default set in ResetAxisAnnotationStrokeThickness.
			return !AxisAnnotationStrokeThickness.Equals(0);
		}
		/// <summary>
		/// Resets the <see cref="AxisAnnotationStrokeThickness"/> to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAxisAnnotationStrokeThickness()
		{
			this.AxisAnnotationStrokeThickness = 0;
		}
		#endregion // AxisAnnotationStrokeThickness

		#region AxisAnnotationTextColor
		/// <summary>
		/// Gets or sets the brush that fills the axis annotation label text.
		/// </summary>
		/// <value>
		///     <para class="body">Default is white.</para>
		/// </value>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ValueOverlay_P_AxisAnnotationTextColor")]
		public Brush AxisAnnotationTextColor
		{
			get
			{
				return this._axisAnnotationTextColor;
			}
			set
			{
				if (!(this._axisAnnotationTextColor == value))
				{
					this._axisAnnotationTextColor = value;
					this.Implementation.AxisAnnotationTextColor = Infragistics.Win.DataVisualization.Brush.ToBrush(value);
				}
			}
		}
		/// <summary>
		/// Returns true if <see cref="AxisAnnotationTextColor"/> should be serialized.
		/// </summary>
		protected bool ShouldSerializeAxisAnnotationTextColor()
		{
			return this.AxisAnnotationTextColor != null;
		}
		/// <summary>
		/// Resets the <see cref="AxisAnnotationTextColor"/> to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAxisAnnotationTextColor()
		{
			this.AxisAnnotationTextColor = null;
		}
		#endregion // AxisAnnotationTextColor

		#region Implementation
		/// <summary>
		/// Hides the base Implementation with the typed overlay; the cast holds because the only
		/// constructor takes an overlay implementation.
		/// </summary>
		internal new Infragistics.Controls.Charts.ValueOverlay Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.ValueOverlay)this._implementation;
			}
		}
		#endregion // Implementation

		#region IsAxisAnnotationEnabled
		/// <summary>
		/// Gets or sets whether an axis annotation should be drawn for the specified value.
		/// </summary>
		/// <value>
		///     <para class="body">Default is false.</para>
		/// </value>
		/// <remarks>
		///     <para class="body">To use an <see cref="Axis"/> for axis annotation, it must be one of the axes that was previously attached to the parent <see cref="SeriesViewer"/>.</para>
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ValueOverlay_P_IsAxisAnnotationEnabled")]
		public bool IsAxisAnnotationEnabled
		{
			get
			{
				return this.Implementation.IsAxisAnnotationEnabled;
			}
			set
			{
				this.Implementation.IsAxisAnnotationEnabled = value;
			}
		}
		/// <summary>
		/// Returns true if <see cref="IsAxisAnnotationEnabled"/> should be serialized.
		/// </summary>
		protected bool ShouldSerializeIsAxisAnnotationEnabled()
		{
			// Written only when true, since false is the default.
			return IsAxisAnnotationEnabled;
		}
		/// <summary>
		/// Resets the <see cref="IsAxisAnnotationEnabled"/> to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsAxisAnnotationEnabled()
		{
			this.IsAxisAnnotationEnabled = false;
		}
		#endregion // IsAxisAnnotationEnabled

		#region LabelResolved
		/// <summary>
		/// Gets the resolved label that is associated with this instance. This will be the same as Series.Label.
		/// </summary>
		public string LabelResolved
		{
			get
			{
				return this.Implementation.LabelResolved;
			}
		}
		#endregion // LabelResolved

		#region Value
		/// <summary>
		/// Gets or sets the double specifing location along the coordinate system where the overlay should be drawn.
		/// </summary>
		/// <value>
		///     <para class="body">Default is 0.</para>
		/// </value>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ValueOverlay_P_Value")]
		public double Value
		{
			get
			{
				return this.Implementation.Value;
			}
			set
			{
				this.Implementation.Value = value;
			}
		}
		/// <summary>
		/// Returns true if <see cref="Value"/> should be serialized.
		/// </summary>
		protected bool ShouldSerializeValue()
		{
			// Value 0 is the default and is not written; -0.0 also counts as equal to 0 here.
			return !Value.Equals(0);
		}
		/// <summary>
		/// Resets the <see cref="Value"/> to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValue()
		{
			this.Value = 0;
		}
		#endregion // Value

		#endregion // Properties

		#region Methods
		#region  Internal Methods
		#region GetLabel
		/// <summary>
		/// Gets the physical axis annotation label using the Axis's label map.
		/// </summary>
		/// <param name="value">A value where the axis annotation is to be placed.</param>
		/// <returns>A string representing the axis annotation label for the specified value on this value overlay.</returns>
		public string GetLabel(double value)
		{
			return this.Implementation.GetLabel(value);
		}
		#endregion Method
		#endregion InternalMethods

		#region Public Methods

		/// <summary>
		/// Resets all serializable properties on this object.
		/// </summary>
		public override void Reset()
		{
			// Resets the value-overlay properties first, then the axis, then the properties common
			// to every series in the base class.
			this.ResetAxisAnnotationBackground();
			this.ResetAxisAnnotationBackgroundCornerRadius();
			this.ResetAxisAnnotationInterpolatedValuePrecision();
			this.ResetAxisAnnotationOutline();
			this.ResetAxisAnnotationPaddingBottom();
			this.ResetAxisAnnotationPaddingLeft();
			this.ResetAxisAnnotationPaddingRight();
			this.ResetAxisAnnotationPaddingTop();
			this.ResetAxisAnnotationStrokeThickness();
			this.ResetAxisAnnotationTextColor();
			this.ResetIsAxisAnnotationEnabled();
			this.ResetValue();
			// Clearing Axis sets the implementation axis to null and clears the stored AxisId.
			this.ResetInternal();
			base.Reset();
		}

		#endregion // Public Methods

		#region Private Methods


		private void ResetInternal()
		{
			this.ResetAxis();
		}

		#endregion // Private Methods

		#endregion // Methods
	}
}
