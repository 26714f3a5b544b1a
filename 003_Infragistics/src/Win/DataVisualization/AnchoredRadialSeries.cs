using System.ComponentModel;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <include file='../../docs/Series/AnchoredRadialSeries.xml' path='/AnchoredRadialSeries/Class/*'/>
	public abstract class AnchoredRadialSeries : RadialBase
	{
		#region Constructor

        /// <summary>
        /// The engine radial series becomes the backing object; derived wrappers must pass the
        /// matching engine type or the Implementation cast fails.
        /// </summary>
        internal AnchoredRadialSeries( Infragistics.Controls.Charts.AnchoredRadialSeries impl ) : base( impl ) { }

		#endregion

		/// <include file='../../docs/Series/AnchoredRadialSeries.xml' path='/AnchoredRadialSeries/ActualTrendLineBrush/*'/>
		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public Brush ActualTrendLineBrush
		{
			get
			{
				// Read-only and hidden from the designer; converted from the engine brush on each
				// read and never serialized.
				return Brush.FromBrush( this.Implementation.ActualTrendLineBrush );
			}
		}		

		internal Infragistics.Controls.Charts.AnchoredRadialSeries Implementation
		{
			get
			{
				// The cast throws if the backing object is not an engine anchored radial series.
				return (Infragistics.Controls.Charts.AnchoredRadialSeries)this._implementation;
			}
		}
		
		/// <include file='../../docs/Series/AnchoredRadialSeries.xml' path='/AnchoredRadialSeries/TrendLineBrush/*'/>
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnchoredRadialSeries_P_TrendLineBrush" )]
		public Brush TrendLineBrush
		{
			get
			{
				return this._trendLineBrush;
			}
			set
			{
				// The engine is updated only when a different brush reference is assigned; an
				// equal but distinct instance still causes a conversion.
				if ( this._trendLineBrush != value )
				{
					this._trendLineBrush = value;
					this.Implementation.TrendLineBrush = Brush.ToBrush( value );
				}
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnchoredRadialSeries.TrendLineBrush"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeTrendLineBrush()
		{
			// Only a brush set through this wrapper counts as modified; an engine-chosen brush is
			// not serialized.
			return this.TrendLineBrush		!= null;
		}
		
		/// <summary>
		/// Resets the <see cref="AnchoredRadialSeries.TrendLineBrush"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetTrendLineBrush()
		{
			this.TrendLineBrush = null;
		}

		/// <include file='../../docs/Series/AnchoredRadialSeries.xml' path='/AnchoredRadialSeries/TrendLineDashArray/*'/>
		[LocalizedDescription( "LD_AnchoredRadialSeries_P_TrendLineDashArray" )]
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
		/// Returns whether the <see cref="AnchoredRadialSeries.TrendLineDashArray"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeTrendLineDashArray()
		{
			return TrendLineDashArray		!= null;
		}
		
		/// <summary>
		/// Resets the <see cref="AnchoredRadialSeries.TrendLineDashArray"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetTrendLineDashArray()
		{
			this.TrendLineDashArray = null;
		}

		/// <include file='../../docs/Series/AnchoredRadialSeries.xml' path='/AnchoredRadialSeries/TrendLinePeriod/*'/>
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnchoredRadialSeries_P_TrendLinePeriod" )]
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
		/// Returns whether the <see cref="AnchoredRadialSeries.TrendLinePeriod"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeTrendLinePeriod()
		{
			// 7 is the default period, shared with the reset method.
			return this.TrendLinePeriod		!= 7;
		}
		
		/// <summary>
		/// Resets the <see cref="AnchoredRadialSeries.TrendLinePeriod"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetTrendLinePeriod()
		{
			this.TrendLinePeriod = 7;
		}

		/// <include file='../../docs/Series/AnchoredRadialSeries.xml' path='/AnchoredRadialSeries/TrendLineThickness/*'/>
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnchoredRadialSeries_P_TrendLineThickness" )]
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
		/// Returns whether the <see cref="AnchoredRadialSeries.TrendLineThickness"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeTrendLineThickness()
		{
			// 1.5 is the default thickness, compared exactly.
			return this.TrendLineThickness		!= 1.5;
		}
		
		/// <summary>
		/// Resets the <see cref="AnchoredRadialSeries.TrendLineThickness"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetTrendLineThickness()
		{
			this.TrendLineThickness = 1.5;
		}

		/// <include file='../../docs/Series/AnchoredRadialSeries.xml' path='/AnchoredRadialSeries/TrendLineType/*'/>
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnchoredRadialSeries_P_TrendLineType" )]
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
		/// Returns whether the <see cref="AnchoredRadialSeries.TrendLineType"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeTrendLineType()
		{
			return this.TrendLineType		!= TrendLineType.None;
		}
		
		/// <summary>
		/// Resets the <see cref="AnchoredRadialSeries.TrendLineType"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetTrendLineType()
		{
			this.TrendLineType = TrendLineType.None;
		}

		/// <include file='../../docs/Series/AnchoredRadialSeries.xml' path='/AnchoredRadialSeries/TrendLineZIndex/*'/>
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnchoredRadialSeries_P_TrendLineZIndex" )]
		public int TrendLineZIndex
		{
			get
			{
				return this.Implementation.TrendLineZIndex;
			}
			set
			{
				this.Implementation.TrendLineZIndex = value;
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnchoredRadialSeries.TrendLineZIndex"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeTrendLineZIndex()
		{
			// A z-index of 1 is the default for this series type, shared with the reset method.
			return this.TrendLineZIndex		!= 1;
		}
		
		/// <summary>
		/// Resets the <see cref="AnchoredRadialSeries.TrendLineZIndex"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetTrendLineZIndex()
		{
			this.TrendLineZIndex = 1;
		}

		/// <include file='../../docs/Series/AnchoredRadialSeries.xml' path='/AnchoredRadialSeries/ValueMemberAsLegendLabel/*'/>
		[LocalizedCategory( "LC_Appearance" )]
		[LocalizedDescription( "LD_AnchoredRadialSeries_P_ValueMemberAsLegendLabel" )]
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
		/// Returns whether the <see cref="AnchoredRadialSeries.ValueMemberAsLegendLabel"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeValueMemberAsLegendLabel()
		{
			return this.ValueMemberAsLegendLabel		!= null;
		}
		
		/// <summary>
		/// Resets the <see cref="AnchoredRadialSeries.ValueMemberAsLegendLabel"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetValueMemberAsLegendLabel()
		{
			this.ValueMemberAsLegendLabel = null;
		}

		/// <include file='../../docs/Series/AnchoredRadialSeries.xml' path='/AnchoredRadialSeries/ValueMemberAsLegendUnit/*'/>
		[LocalizedCategory( "LC_Appearance" )]
		[LocalizedDescription( "LD_AnchoredRadialSeries_P_ValueMemberAsLegendUnit" )]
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
		/// Returns whether the <see cref="AnchoredRadialSeries.ValueMemberAsLegendUnit"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeValueMemberAsLegendUnit()
		{
			return this.ValueMemberAsLegendUnit		!= null;
		}
		
		/// <summary>
		/// Resets the <see cref="AnchoredRadialSeries.ValueMemberAsLegendUnit"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetValueMemberAsLegendUnit()
		{
			this.ValueMemberAsLegendUnit = null;
		}
		
		/// <include file='../../docs/Series/AnchoredRadialSeries.xml' path='/AnchoredRadialSeries/ValueMemberPath/*'/>
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnchoredRadialSeries_P_ValueMemberPath" )]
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
		/// Returns whether the <see cref="AnchoredRadialSeries.ValueMemberPath"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeValueMemberPath()
		{
			return this.ValueMemberPath		!= null;
		}
		
		/// <summary>
		/// Resets the <see cref="AnchoredRadialSeries.ValueMemberPath"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetValueMemberPath()
		{
			this.ValueMemberPath = null;
		}

        /// <include file='../../docs/Series/AnchoredRadialSeries.xml' path='/AnchoredRadialSeries/Reset/*'/>
		public override void Reset()
		{
			// Same pattern as the category series, plus the z-index, which only radial series
			// have; base members are reset last.
			this.ResetTrendLineBrush();
			this.ResetTrendLineDashArray();
			this.ResetTrendLinePeriod();
			this.ResetTrendLineThickness();
			this.ResetTrendLineType();
			this.ResetTrendLineZIndex();
			this.ResetValueMemberAsLegendLabel();
			this.ResetValueMemberAsLegendUnit();
			this.ResetValueMemberPath();
			base.Reset();
		}

		/// <summary>
		/// Holds the wrapper brush so the getter returns the same instance the caller set.
		/// </summary>
		private Brush _trendLineBrush;	
	}
}
