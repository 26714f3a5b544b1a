using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Infragistics.Win.DataVisualization;
using Infragistics.Win.DataVisualization.UltraWinDataChart.Design;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A Layer that highlights the rows of a series that corresponds to a selected item in a <see cref="CategoryAxisBase"/>.
	/// </summary>
	public class CategoryItemHighlightLayer : AnnotationLayer
	{
		#region Members

		/// <summary>
		/// Wrapper-side series object; the implementation layer receives only its Implementation,
		/// so assignments must go through TargetSeries.
		/// </summary>
		private Series _targetSeries;

		/// <summary>
		/// The brush fields keep the caller's Brush instance so the getter can return it; the
		/// implementation holds a converted copy from Brush.ToBrush.
		/// </summary>
		private Brush _markerBrush;

		private Brush _markerOutline;

		/// <summary>
		/// Series ID read from designer code before the series exists; it is used only while
		/// TargetSeries is null.
		/// </summary>
		private Guid _targetSeriesId = Guid.Empty;

		#endregion //Members

		#region Properties

		#region Public Properties

		#region TargetSeries	

		/// <summary>
		/// Returns or sets the <see cref="Series"/> associated with the binding <see cref="CategoryAxisBase"/>
		/// this highlight layer is attached to.
		/// </summary>
		[Editor("Infragistics.Win.DataVisualization.Design.SeriesEditor, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("LD_CategoryItemHighlightLayer_P_TargetSeries")]
		[LocalizedCategory("LC_Behavior")]
		public Series TargetSeries
		{
			get
			{
				return this._targetSeries;
			}
			set
			{
				this._targetSeries = value;

				// A null series clears the implementation's target too, so no stale series stays
				// highlighted.
				if (this._targetSeries == null)
				{
					this.Implementation.TargetSeries = null;
				}
				else
				{
					this.Implementation.TargetSeries = this._targetSeries.Implementation;
				}
			}
		}

		/// <summary>
		/// Returns true if the property should be serialized by the designer.
		/// </summary>
		/// <returns>A boolean value representing whether the property should be serialized by the designer.</returns>
		protected bool ShouldSerializeTargetSeries()
		{
			return this.TargetSeries != null;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTargetSeries()
		{
			this.TargetSeries = null;
			this._targetSeriesId = Guid.Empty;
		}
		#endregion //TargetSeries	
	
		#region TargetSeriesId
		
		/// <summary>
		/// Returns or sets the unique ID of the binding <see cref="Series"/>.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Guid TargetSeriesId
		{
			get
			{
				// A live series takes precedence over the stored ID, so serialization always
				// reflects the attached series.
				if (this.TargetSeries != null)
				{
					return this.TargetSeries.Id;
				}
				return this._targetSeriesId;
			}
			set
			{
				this._targetSeriesId = value;
			}
		}

		/// <summary>
		/// Returns true if the property should be serialized by the designer.
		/// </summary>
		/// <returns>A boolean value representing whether the property should be serialized by the designer.</returns>
		protected internal bool ShouldSerializeTargetSeriesId()
		{
			// Guid.Empty stands for "no series", and nothing is written in that case.
			return (!Object.Equals(this.TargetSeriesId, Guid.Empty));
		}

		#endregion //TargetSeriesId

		#endregion //Public Properties
		#endregion //Properties

		#region Methods

		#region Internal Methods
		/// <summary>
		/// Rebinds the series from its stored ID once the chart's series collection is available.
		/// If no ID is set, the current target is kept.
		/// </summary>
		internal override void FixupSeriesReferences(SeriesCollection seriesCollection)
		{
			if (this.ShouldSerializeTargetSeriesId())
			{
				this.TargetSeries = Series.SeriesFromId(seriesCollection, this.TargetSeriesId);
			}
		}

		/// <summary>
		/// Only "TargetSeries" is handled. With setId true, a null result clears the stored Id.
		/// </summary>
		internal override void SetSeriesProperty(string propName, Series result, bool setId = true)
		{
			if (propName == "TargetSeries")
			{
				this.TargetSeries = result;
				if (setId)
					this.TargetSeriesId = result != null ? result.Id : Guid.Empty;
			}
		}
		#endregion //Internal Methods

		#endregion //Methods

		#region Constructor
		/// <summary>
		/// Initializes a new <see cref="CategoryItemHighlightLayer"/>.
		/// </summary>
		public CategoryItemHighlightLayer()
			: this(new Infragistics.Controls.Charts.CategoryItemHighlightLayer())
		{
		}
		#endregion //Constructor

		#region Internal Constructor
		internal CategoryItemHighlightLayer(Infragistics.Controls.Charts.CategoryItemHighlightLayer impl)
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
		[LocalizedDescription("LD_CategoryItemHighlightLayer_P_BandHighlightWidth")]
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
			// 10.0 is the default width; this check and ResetBandHighlightWidth must agree.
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

		#region HighlightType
		
		/// <summary>
		/// Returns or sets a value that determines what is highlighted for the selected category.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_CategoryItemHighlightLayer_P_HighlightType")]
		public CategoryItemHighlightType HighlightType
		{
			get
			{
				return (CategoryItemHighlightType)this.Implementation.HighlightType;
			}
			set
			{
				this.Implementation.HighlightType = (Infragistics.Controls.Charts.CategoryItemHighlightType)value;

			}
		}

		/// <summary>
		/// Returns true if the property should be serialized by the designer.
		/// </summary>
		/// <returns>A boolean value representing whether the property should be serialized by the designer.</returns>
		protected bool ShouldSerializeHighlightType()
		{
			// Auto is the default highlight type, so it is not written to designer code.
			return this.HighlightType != CategoryItemHighlightType.Auto;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHighlightType()
		{
			this.HighlightType = Infragistics.Win.DataVisualization.CategoryItemHighlightType.Auto;
		}
		#endregion //HighlightType

		#region Implementation
		internal Infragistics.Controls.Charts.CategoryItemHighlightLayer Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.CategoryItemHighlightLayer)this._implementation;
			}
		}
		#endregion //Implementation

		#region MarkerBrush
		/// <summary>
		/// Returns/sets the brush used to fill the markers.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_CategoryItemHighlightLayer_P_MarkerBrush")]
		public Brush MarkerBrush
		{
			get
			{
				return this._markerBrush;
			}
			set
			{
				// Skips conversion when the same instance is assigned again; assigning null passes
				// the result of Brush.ToBrush(null) to the implementation.
				if (this._markerBrush != value)
				{
					this._markerBrush = value;
					this.Implementation.MarkerBrush = Brush.ToBrush(value);
				}
			}
		}

		/// <summary>
		/// Returns true if the property should be serialized by the designer.
		/// </summary>
		/// <returns>A boolean value representing whether the property should be serialized by the designer.</returns>
		protected bool ShouldSerializeMarkerBrush()
		{
			// A null brush is the default, meaning the implementation picks its own fill.
			return this.MarkerBrush != null;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMarkerBrush()
		{
			this.MarkerBrush = null;
		}
		#endregion //MarkerBrush

		#region MarkerOutline
		/// <summary>
		/// Returns/sets the brush used to outline the markers.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_CategoryItemHighlightLayer_P_MarkerOutline")]
		public Brush MarkerOutline
		{
			get
			{
				return this._markerOutline;
			}
			set
			{
				// Same-instance guard as for MarkerBrush, so the implementation is only updated on
				// a real change.
				if (this._markerOutline != value)
				{
					this._markerOutline = value;
					this.Implementation.MarkerOutline = Brush.ToBrush(value);
				}
			}
		}

		/// <summary>
		/// Returns true if the property should be serialized by the designer.
		/// </summary>
		/// <returns>A boolean value representing whether the property should be serialized by the designer.</returns>
		protected bool ShouldSerializeMarkerOutline()
		{
			return this.MarkerOutline != null;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMarkerOutline()
		{
			this.MarkerOutline = null;
		}
		#endregion //MarkerOutline

		#region MarkerType
		
		/// <summary>
		/// Returns or sets the type of marker that is drawn over data displayed for the corresponding row.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_CategoryItemHighlightLayer_P_MarkerType")]
		public MarkerType MarkerType
		{
			get
			{
				return (MarkerType)this.Implementation.MarkerType;
			}
			set
			{
				this.Implementation.MarkerType = (Infragistics.Controls.Charts.MarkerType)value;

			}
		}

		/// <summary>
		/// Returns true if the property should be serialized by the designer.
		/// </summary>
		/// <returns>A boolean value representing whether the property should be serialized by the designer.</returns>
		protected bool ShouldSerializeMarkerType()
		{
			// Automatic is the default marker type and is not serialized.
			return this.MarkerType != Infragistics.Win.DataVisualization.MarkerType.Automatic;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMarkerType()
		{
			this.MarkerType = Infragistics.Win.DataVisualization.MarkerType.Automatic;
		}
		#endregion //MarkerType

		#region SkipUnknownValues
		/// <summary>
		/// Returns or sets whether unknown values have to be skipped.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_CategoryItemHighlightLayer_P_SkipUnknownValues")]
		public bool SkipUnknownValues
		{
			get
			{
				return this.Implementation.SkipUnknownValues;
			}
			set
			{
				this.Implementation.SkipUnknownValues = value;
			}
		}

		/// <summary>
		/// Returns true if the property should be serialized by the designer.
		/// </summary>
		/// <returns>A boolean value representing whether the property should be serialized by the designer.</returns>
		protected bool ShouldSerializeSkipUnknownValues()
		{
			// This default is inverted compared to the other flags: SkipUnknownValues defaults to
			// true, so only false is serialized.
			return this.SkipUnknownValues == false;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSkipUnknownValues()
		{
			this.SkipUnknownValues = true;
		}
		#endregion //SkipUnknownValues
		
		#region TargetSeriesName
		/// <summary>
		/// Gets/sets a string representing the name of the <see cref="Series"/>.
		/// </summary>
		[LocalizedDescription("LD_CategoryItemHighlightLayer_P_TargetSeriesName")]
		public string TargetSeriesName
		{
			get
			{
				return this.Implementation.TargetSeriesName;
			}
			set
			{
				this.Implementation.TargetSeriesName = value;
			}
		}

		/// <summary>
		/// Returns true if the property should be serialized by the designer.
		/// </summary>
		/// <returns>A boolean value representing whether the property should be serialized by the designer.</returns>
		protected bool ShouldSerializeTargetSeriesName()
		{
			// Any non-null name, even an empty string, is serialized; null is the default.
			return this.TargetSeriesName != null;
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTargetSeriesName()
		{
			this.TargetSeriesName = null;
		}
		#endregion //TargetSeriesName

		#region UseInterpolation

		/// <summary>
		/// Gets or sets a value indicating whether the items to highlight will be determined via
		/// interpolation the selected item.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_CategoryItemHighlightLayer_P_UseInterpolation")]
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
			this.ResetBandHighlightWidth();
			this.ResetHighlightType();
			this.ResetMarkerBrush();
			this.ResetMarkerOutline();
			this.ResetMarkerType();
			this.ResetSkipUnknownValues();
			this.ResetTargetSeriesName();
			this.ResetUseInterpolation();
			// The series link is cleared last, after the appearance defaults. The stored series ID
			// field is cleared with it.
			this.ResetInternal();

			base.Reset();
		}

		private void ResetInternal()
		{
			this.ResetTargetSeries();
		}

		#endregion //Reset

		#endregion //Base class overrides	
	}
}
