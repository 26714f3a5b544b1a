using System.ComponentModel;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <include file='../../docs/Series/AnchoredCategorySeries.xml' path='/AnchoredCategorySeries/Class/*'/>
	public abstract class AnchoredCategorySeries : CategorySeries
	{
		#region Constructor

        /// <summary>
        /// The engine series passed in becomes the backing object for every property on this
        /// wrapper; derived wrappers must pass an instance of the matching engine type or the
        /// Implementation cast fails.
        /// </summary>
        internal AnchoredCategorySeries( Infragistics.Controls.Charts.AnchoredCategorySeries impl ) : base( impl ) { }

		#endregion

		/// <include file='../../docs/Series/AnchoredCategorySeries.xml' path='/AnchoredCategorySeries/ActualTrendLineBrush/*'/>
		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public Brush ActualTrendLineBrush
		{
			get
			{
				// Read-only and hidden from the designer, so it is never serialized; the value is
				// converted from the engine's brush each time it is read.
				return Brush.FromBrush( this.Implementation.ActualTrendLineBrush );
			}
		}		

		/// <include file='../../docs/Series/AnchoredCategorySeries.xml' path='/AnchoredCategorySeries/ConsolidatedItemHitTestBehavior/*'/>
		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public ConsolidatedItemHitTestBehavior ConsolidatedItemHitTestBehavior
		{
			get
			{
				// The wrapper enum and the engine enum are converted by a plain cast, so both must
				// keep the same underlying values member for member.
				return (ConsolidatedItemHitTestBehavior)this.Implementation.ConsolidatedItemHitTestBehavior;
			}
			set
			{
				this.Implementation.ConsolidatedItemHitTestBehavior = (Infragistics.Controls.Charts.ConsolidatedItemHitTestBehavior)value;
			}
		}

		/// <summary>
		/// Returns whether the <see cref="AnchoredCategorySeries.ConsolidatedItemHitTestBehavior"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeConsolidatedItemHitTestBehavior()
		{
			// Basic is treated as the default here and in the reset method; both must change
			// together or the designer will write or skip the wrong value.
			return this.ConsolidatedItemHitTestBehavior != ConsolidatedItemHitTestBehavior.Basic;
		}

		/// <summary>
		/// Resets the <see cref="AnchoredCategorySeries.ConsolidatedItemHitTestBehavior"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetConsolidatedItemHitTestBehavior()
		{
			this.ConsolidatedItemHitTestBehavior = ConsolidatedItemHitTestBehavior.Basic;
		}

	

		internal Infragistics.Controls.Charts.AnchoredCategorySeries Implementation
		{
			get
			{
				// The cast throws if the backing object is not an engine anchored category series,
				// which the internal constructor is meant to guarantee.
				return (Infragistics.Controls.Charts.AnchoredCategorySeries)this._implementation;
			}
		}

		
		/// <summary>
		/// Gets or sets the marker collision avoidance mode.
		/// </summary>
		[LocalizedCategory( "LC_Appearance" )]
		[LocalizedDescription( "LD_AnchoredCategorySeries_P_MarkerCollisionAvoidance" )]
		public Infragistics.Win.DataVisualization.CategorySeriesMarkerCollisionAvoidance	MarkerCollisionAvoidance
		{
			get
			{
				return (CategorySeriesMarkerCollisionAvoidance)this.Implementation.MarkerCollisionAvoidance;
			}
			set
			{
				this.Implementation.MarkerCollisionAvoidance = (Infragistics.Controls.Charts.CategorySeriesMarkerCollisionAvoidance)value;
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnchoredCategorySeries.MarkerCollisionAvoidance"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeMarkerCollisionAvoidance()
		{
			// None is the default used by both this check and the reset method.
			return MarkerCollisionAvoidance		!= CategorySeriesMarkerCollisionAvoidance.None;
		}
		
		/// <summary>
		/// Resets the <see cref="AnchoredCategorySeries.MarkerCollisionAvoidance"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetMarkerCollisionAvoidance()
		{
			this.MarkerCollisionAvoidance = CategorySeriesMarkerCollisionAvoidance.None;
		}

		/// <include file='../../docs/Series/AnchoredCategorySeries.xml' path='/AnchoredCategorySeries/TrendLineBrush/*'/>
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnchoredCategorySeries_P_TrendLineBrush" )]
		public Brush TrendLineBrush
		{
			get
			{
				// Returns the wrapper brush held locally, not one converted back from the engine,
				// so the value read back is the same instance that was set.
				return this._trendLineBrush;
			}
			set
			{
				// Only a changed reference is pushed to the engine, which skips a conversion when
				// the same brush is assigned again. Reference inequality is what triggers the
				// push, so a different brush instance with equal contents is still converted.
				if ( this._trendLineBrush != value )
				{
					this._trendLineBrush = value;
					// The local field is updated before the engine is, so the getter reflects the
					// new value even if the conversion or the engine setter throws.
					this.Implementation.TrendLineBrush = Brush.ToBrush( value );
				}
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnchoredCategorySeries.TrendLineBrush"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeTrendLineBrush()
		{
			// Only a brush set on this wrapper counts as modified; a brush the engine chooses
			// shows up in ActualTrendLineBrush and is never serialized.
			return this.TrendLineBrush		!= null;
		}
		
		/// <summary>
		/// Resets the <see cref="AnchoredCategorySeries.TrendLineBrush"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetTrendLineBrush()
		{
			this.TrendLineBrush = null;
		}

		/// <include file='../../docs/Series/AnchoredCategorySeries.xml' path='/AnchoredCategorySeries/TrendLineDashArray/*'/>
		[LocalizedDescription( "LD_AnchoredCategorySeries_P_TrendLineDashArray" )]
		public Infragistics.Portable.Graphics.Media.DoubleCollection TrendLineDashArray
		{
			get
			{
				return (Infragistics.Portable.Graphics.Media.DoubleCollection)this.Implementation.TrendLineDashArray;
			}
			set
			{
				this.Implementation.TrendLineDashArray = value;			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnchoredCategorySeries.TrendLineDashArray"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeTrendLineDashArray()
		{
			// Null means not set. Any collection, even an empty one, is serialized.
			return TrendLineDashArray		!= null;
		}
		
		/// <summary>
		/// Resets the <see cref="AnchoredCategorySeries.TrendLineDashArray"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetTrendLineDashArray()
		{
			this.TrendLineDashArray = null;
		}

		/// <include file='../../docs/Series/AnchoredCategorySeries.xml' path='/AnchoredCategorySeries/TrendLinePeriod/*'/>
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnchoredCategorySeries_P_TrendLinePeriod" )]
		public int TrendLinePeriod
		{
			get
			{
				return this.Implementation.TrendLinePeriod;
			}
			set
			{
				this.Implementation.TrendLinePeriod = value;
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnchoredCategorySeries.TrendLinePeriod"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeTrendLinePeriod()
		{
			// A period of 7 is the default; the check and the reset method must use the same
			// number.
			return this.TrendLinePeriod		!= 7;
		}
		
		/// <summary>
		/// Resets the <see cref="AnchoredCategorySeries.TrendLinePeriod"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetTrendLinePeriod()
		{
			this.TrendLinePeriod = 7;
		}

		/// <include file='../../docs/Series/AnchoredCategorySeries.xml' path='/AnchoredCategorySeries/TrendLineThickness/*'/>
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnchoredCategorySeries_P_TrendLineThickness" )]
		public double TrendLineThickness
		{
			get
			{
				return this.Implementation.TrendLineThickness;
			}
			set
			{
				this.Implementation.TrendLineThickness = value;
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnchoredCategorySeries.TrendLineThickness"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeTrendLineThickness()
		{
			// Exact comparison with 1.5, which is the default shared with the reset method; any
			// other value, including NaN, is serialized.
			return this.TrendLineThickness		!= 1.5;
		}
		
		/// <summary>
		/// Resets the <see cref="AnchoredCategorySeries.TrendLineThickness"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetTrendLineThickness()
		{
			this.TrendLineThickness = 1.5;
		}

		/// <include file='../../docs/Series/AnchoredCategorySeries.xml' path='/AnchoredCategorySeries/TrendLineType/*'/>
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnchoredCategorySeries_P_TrendLineType" )]
		public Infragistics.Controls.Charts.TrendLineType TrendLineType
		{
			get
			{
				return this.Implementation.TrendLineType;
			}
			set
			{
				this.Implementation.TrendLineType = value;
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnchoredCategorySeries.TrendLineType"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeTrendLineType()
		{
			// TrendLineType.None is the default, meaning no trend line unless one is chosen.
			return this.TrendLineType		!= TrendLineType.None;
		}
		
		/// <summary>
		/// Resets the <see cref="AnchoredCategorySeries.TrendLineType"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetTrendLineType()
		{
			this.TrendLineType = TrendLineType.None;
		}

		/// <include file='../../docs/Series/AnchoredCategorySeries.xml' path='/AnchoredCategorySeries/ValueMemberAsLegendLabel/*'/>
		[LocalizedCategory( "LC_Appearance" )]
		[LocalizedDescription( "LD_AnchoredCategorySeries_P_ValueMemberAsLegendLabel" )]
		public string ValueMemberAsLegendLabel
		{
			get
			{
				return this.Implementation.ValueMemberAsLegendLabel;
			}
			set
			{
				this.Implementation.ValueMemberAsLegendLabel = value;
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnchoredCategorySeries.ValueMemberAsLegendLabel"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeValueMemberAsLegendLabel()
		{
			// Only null counts as default, so an empty string is serialized.
			return this.ValueMemberAsLegendLabel		!= null;
		}
		
		/// <summary>
		/// Resets the <see cref="AnchoredCategorySeries.ValueMemberAsLegendLabel"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetValueMemberAsLegendLabel()
		{
			this.ValueMemberAsLegendLabel = null;
		}

		/// <include file='../../docs/Series/AnchoredCategorySeries.xml' path='/AnchoredCategorySeries/ValueMemberAsLegendUnit/*'/>
		[LocalizedCategory( "LC_Appearance" )]
		[LocalizedDescription( "LD_AnchoredCategorySeries_P_ValueMemberAsLegendUnit" )]
		public string ValueMemberAsLegendUnit
		{
			get
			{
				return this.Implementation.ValueMemberAsLegendUnit;
			}
			set
			{
				this.Implementation.ValueMemberAsLegendUnit = value;
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnchoredCategorySeries.ValueMemberAsLegendUnit"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeValueMemberAsLegendUnit()
		{
			return this.ValueMemberAsLegendUnit		!= null;
		}
		
		/// <summary>
		/// Resets the <see cref="AnchoredCategorySeries.ValueMemberAsLegendUnit"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetValueMemberAsLegendUnit()
		{
			this.ValueMemberAsLegendUnit = null;
		}
		
		/// <include file='../../docs/Series/AnchoredCategorySeries.xml' path='/AnchoredCategorySeries/ValueMemberPath/*'/>
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnchoredCategorySeries_P_ValueMemberPath" )]
		public string ValueMemberPath
			{
			get
			{
				return this.Implementation.ValueMemberPath;
			}
			set
			{
				this.Implementation.ValueMemberPath = value;
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnchoredCategorySeries.ValueMemberPath"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeValueMemberPath()
		{
			return this.ValueMemberPath		!= null;
		}
		
		/// <summary>
		/// Resets the <see cref="AnchoredCategorySeries.ValueMemberPath"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetValueMemberPath()
		{
			this.ValueMemberPath = null;
		}

        /// <include file='../../docs/Series/AnchoredCategorySeries.xml' path='/AnchoredCategorySeries/Reset/*'/>
		public override void Reset()
		{
			// Each property is reset on this level first, then the base class resets the members
			// it declares.
			this.ResetConsolidatedItemHitTestBehavior();

			this.ResetMarkerCollisionAvoidance();
			this.ResetTrendLineBrush();
			this.ResetTrendLineDashArray();
			this.ResetTrendLinePeriod();
			this.ResetTrendLineThickness();
			this.ResetTrendLineType();
			this.ResetValueMemberAsLegendLabel();
			this.ResetValueMemberAsLegendUnit();
			this.ResetValueMemberPath();
			base.Reset();
		}

		/// <summary>
		/// Holds the wrapper brush so the getter can return the instance the caller set instead of
		/// converting back from the engine brush.
		/// </summary>
		private Brush _trendLineBrush;	
	}
}
