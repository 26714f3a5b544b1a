using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Windows.Forms;
using Infragistics.Win.DataVisualization;
using Infragistics.Win.DataVisualization.UltraWinDataChart.Design;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A Layer that creates a tooltip at a given category.
	/// </summary>
	public class CategoryToolTipLayer : AnnotationLayer
	{
		#region Members

		/// <summary>
		/// Typed as the base Axis, unlike the category highlight layer, so any axis kind can be
		/// attached.
		/// </summary>
		private Axis _targetAxis;

		/// <summary>
		/// Axis ID read from designer code before the axis exists; it is used only while TargetAxis
		/// is null.
		/// </summary>
		private Guid _targetAxisId = Guid.Empty;

		#endregion //Members

		#region Properties

		#region Public Properties

		#region TargetAxis

		/// <summary>
		/// Returns or sets the <see cref="Axis"/> this <see cref="CategoryToolTipLayer"/> will be attached to.
		/// </summary>
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[TypeConverter(typeof(AxisConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("LD_CategoryToolTipLayer_P_TargetAxis")]
		[LocalizedCategory("LC_Behavior")]
		public Axis TargetAxis
		{
			get
			{
				return this._targetAxis;
			}
			set
			{
				this._targetAxis = value;

				// A null axis also clears the implementation's target, so no tooltip stays tied to
				// a removed axis.
				if (this._targetAxis == null)
				{
					this.Implementation.TargetAxis = null;
				}
				else
				{
					this.Implementation.TargetAxis = this._targetAxis.Implementation;
				}
			}
		}

		/// <summary>
		/// Returns true if the property should be serialized by the designer.
		/// </summary>
		/// <returns>A boolean value representing whether the property should be serialized by the designer.</returns>
		protected bool ShouldSerializeTargetAxis()
		{
			return this.TargetAxis != null;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTargetAxis()
		{
			this.TargetAxis = null;
			this._targetAxisId = Guid.Empty;
		}
		#endregion //TargetAxis

		#region TargetAxisId

		/// <summary>
		/// Returns or sets the unique ID of the binding <see cref="Axis"/>.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Guid TargetAxisId
		{
			get
			{
				// A live axis takes precedence over the stored ID, so the serialized ID always
				// follows the attached axis.
				if (this.TargetAxis != null)
				{
					return this.TargetAxis.Id;
				}
				return this._targetAxisId;
			}
			set
			{
				this._targetAxisId = value;
			}
		}

		/// <summary>
		/// Returns true if the property should be serialized by the designer.
		/// </summary>
		/// <returns>A boolean value representing whether the property should be serialized by the designer.</returns>
		protected internal bool ShouldSerializeTargetAxisId()
		{
			// Guid.Empty means "no axis", and nothing is serialized in that case.
			return (!Object.Equals(this.TargetAxisId, Guid.Empty));
		}

		#endregion //TargetAxisId

		#endregion //Public Properties
		#endregion //Properties

		#region Methods

		#region Internal Methods
		/// <summary>
		/// Resolves the stored ID into an axis once the axes exist. With no ID, TargetAxis is left
		/// unchanged.
		/// </summary>
		internal override void FixupAxisReferences(AxesCollection axes)
		{
			Axis result = null;
			if (this.ShouldSerializeTargetAxisId())
			{
				result = Series.AxisFromId(axes, this.TargetAxisId, this.TargetAxis);
				// No cast is needed here because any axis kind is accepted.
				this.TargetAxis = result;
			}
		}

		/// <summary>
		/// Only "TargetAxis" is handled. With setId true, a null result clears the stored Id.
		/// </summary>
		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			if (propName == "TargetAxis")
			{
				this.TargetAxis = result;
				if (setId)
					this.TargetAxisId = result != null ? result.Id : Guid.Empty;
			}
		}
		#endregion //Internal Methods

		#endregion //Methods

		#region Constructor
		/// <summary>
		/// Initializes a new <see cref="CategoryToolTipLayer"/>.
		/// </summary>
		public CategoryToolTipLayer()
			: this(new Infragistics.Controls.Charts.CategoryToolTipLayer())
		{
		}
		#endregion //Constructor

		#region Internal Constructor
		internal CategoryToolTipLayer(Infragistics.Controls.Charts.CategoryToolTipLayer impl)
			: base(impl)
		{
		}
		#endregion //Internal Constructor

		#region Base class overrides

		#region Implementation
		internal Infragistics.Controls.Charts.CategoryToolTipLayer Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.CategoryToolTipLayer)this._implementation;
			}
		}
		#endregion //Implementation

		#region ToolTipPosition
		
		/// <summary>
		/// Returns or sets the type of tooltip for this <see cref="CategoryToolTipLayer"/>.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_CategoryToolTipLayer_P_ToolTipPosition")]
		public CategoryTooltipLayerPosition ToolTipPosition
		{
			get
			{
				return (CategoryTooltipLayerPosition)this.Implementation.ToolTipPosition;
			}
			set
			{
				this.Implementation.ToolTipPosition = (Infragistics.Controls.Charts.CategoryTooltipLayerPosition)value;

			}
		}

		/// <summary>
		/// Returns true if the property should be serialized by the designer.
		/// </summary>
		/// <returns>A boolean value representing whether the property should be serialized by the designer.</returns>
		protected bool ShouldSerializeToolTipPosition()
		{
			// Auto is the default position and is not written to designer code.
			return this.ToolTipPosition != CategoryTooltipLayerPosition.Auto;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetToolTipPosition()
		{
			this.ToolTipPosition = Infragistics.Win.DataVisualization.CategoryTooltipLayerPosition.Auto;
		}
		#endregion //ToolTipPosition

		#region UseInterpolation

		/// <summary>
		/// Gets or sets a value indicating whether the tool tipped item will be determined via
		/// interpolation the tool tip's category.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_CategoryToolTipLayer_P_UseInterpolation")]
		public bool UseInterpolation
		{
			get
			{
				return this.Implementation.UseInterpolation;
			}
			set
			{
				this.Implementation.UseInterpolation = value;
			}
		}

		/// <summary>
		/// Returns true if the property should be serialized by the designer.
		/// </summary>
		/// <returns>A boolean value representing whether the property should be serialized by the designer.</returns>
		protected bool ShouldSerializeUseInterpolation()
		{
			// UseInterpolation defaults to false, so only true is serialized.
			return this.UseInterpolation == true;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetUseInterpolation()
		{
			this.UseInterpolation = false;
		}
		#endregion //UseInterpolation	

		#region Reset

		/// <summary>
		/// Resets all properties to their default values.
		/// </summary>
		public override void Reset()
		{
			this.ResetToolTipPosition();
			this.ResetUseInterpolation();
			// Reset detaches the layer from its axis and clears the stored ID field.
			this.ResetInternal();

			base.Reset();
		}

		private void ResetInternal()
		{
			this.ResetTargetAxis();
		}

		#endregion //Reset

		#endregion //Base class overrides 
	}
}
