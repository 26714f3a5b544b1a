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
	/// A Layer that highlights the data items of a given CategoryAxis.
	/// </summary>
	public class CategoryHighlightLayer : AnnotationLayer
	{
		#region Members

		/// <summary>
		/// Wrapper-side axis object; the implementation layer only ever receives this axis's
		/// Implementation, so both must be kept in step through the TargetAxis setter.
		/// </summary>
		private CategoryAxisBase _targetAxis;

		/// <summary>
		/// Axis ID read from designer code before the axis object exists; it is used only while
		/// TargetAxis is null.
		/// </summary>
		private Guid _targetAxisId = Guid.Empty;

		#endregion //Members

		#region Properties

		#region Public Properties

		#region TargetAxis	

		/// <summary>
		/// Returns or sets the <see cref="CategoryAxisBase"/> this <see cref="CategoryHighlightLayer"/> will be attached to.
		/// </summary>
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[TypeConverter(typeof(AxisConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("LD_CategoryHighlightLayer_P_TargetAxis")]
		[LocalizedCategory("LC_Behavior")]
		public CategoryAxisBase TargetAxis
		{
			get
			{
				return this._targetAxis;
			}
			set
			{
				this._targetAxis = value;

				// A null axis clears the implementation's target as well, so the layer stops
				// tracking any axis instead of keeping the old one.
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
		/// Returns or sets the unique ID of the binding <see cref="CategoryAxisBase"/>.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Guid TargetAxisId
		{
			get
			{
				// A live axis wins over the stored ID, so the serialized ID always follows the
				// attached axis even after the field has gone stale.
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
			// Guid.Empty means "no axis", so a layer with neither an axis nor a stored ID writes
			// nothing to designer code.
			return (!Object.Equals(this.TargetAxisId, Guid.Empty));
		}

		#endregion //TargetAxisId

		#endregion //Public Properties
		#endregion //Properties

		#region Methods

		#region Internal Methods
		/// <summary>
		/// Called once axes exist, to turn the ID loaded from designer code back into an axis
		/// object. With no ID, the current TargetAxis is left as it is.
		/// </summary>
		internal override void FixupAxisReferences(AxesCollection axes)
		{
			Axis result = null;
			if (this.ShouldSerializeTargetAxisId())
			{
				result = Series.AxisFromId(axes, this.TargetAxisId, this.TargetAxis);
				// The "as" cast means an axis that is not a CategoryAxisBase clears the target
				// instead of throwing.
				this.TargetAxis = result as CategoryAxisBase;
			}
		}

		/// <summary>
		/// Only "TargetAxis" is handled; other names are ignored. Any non-null result that is not a
		/// category axis leaves TargetAxis null, but its Id is still stored when setId is true.
		/// </summary>
		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			if (propName == "TargetAxis")
			{
				this.TargetAxis = result as CategoryAxisBase;
				if (setId)
					this.TargetAxisId = result != null ? result.Id : Guid.Empty;
			}
		}
		#endregion //Internal Methods

		#endregion //Methods

		#region Constructor
		/// <summary>
		/// Initializes a new <see cref="CategoryHighlightLayer"/>.
		/// </summary>
		public CategoryHighlightLayer()
			: this(new Infragistics.Controls.Charts.CategoryHighlightLayer())
		{
		}
		#endregion //Constructor

		#region Internal Constructor
		internal CategoryHighlightLayer(Infragistics.Controls.Charts.CategoryHighlightLayer impl)
			: base(impl)
		{
		}
		#endregion //Internal Constructor

		#region Base class overrides

		#region BandHighlightWidth
		/// <summary>
		/// Returns/sets a number that determines the percentage width of the banding highlight.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_CategoryHighlightLayer_P_BandHighlightWidth")]
		public double BandHighlightWidth
		{
			get
			{
				return this.Implementation.BandHighlightWidth;
			}
			set
			{
				this.Implementation.BandHighlightWidth = value;
			}
		}

		/// <summary>
		/// Returns true if the property should be serialized by the designer.
		/// </summary>
		/// <returns>A boolean value representing whether the property should be serialized by the designer.</returns>
		protected bool ShouldSerializeBandHighlightWidth()
		{
			// 10.0 is the default width, so only changed values are written to designer code; this
			// must match ResetBandHighlightWidth.
			return this.BandHighlightWidth.Equals(10.0) == false;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetBandHighlightWidth()
		{
			this.BandHighlightWidth = 10.0;
		}
		#endregion //BandHighlightWidth

		#region Implementation
		internal Infragistics.Controls.Charts.CategoryHighlightLayer Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.CategoryHighlightLayer)this._implementation;
			}
		}
		#endregion //Implementation

		#region UseInterpolation

		/// <summary>
		/// Gets or sets a value indicating whether the items to highlight will be determined via
		/// interpolation the selected item.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_CategoryHighlightLayer_P_UseInterpolation")]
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
			// UseInterpolation defaults to false, so only true is serialized; this must match
			// ResetUseInterpolation.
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
			this.ResetBandHighlightWidth();
			this.ResetUseInterpolation();
			// The target axis is cleared here as well, so a reset layer detaches from its axis.
			// The stored ID field is cleared with it.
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
