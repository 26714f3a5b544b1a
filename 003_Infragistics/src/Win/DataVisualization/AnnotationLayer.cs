using System.ComponentModel;
using System.Drawing;

namespace Infragistics.Win.DataVisualization
{
	/// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/Class/*' />
	public abstract class AnnotationLayer : Series
	{
		internal AnnotationLayer( Infragistics.Controls.Charts.AnnotationLayer impl ) : base( impl )
		{
		}

		
		/// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/ActualAppearanceMode/*' />
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnnotationLayer_P_ActualAppearanceMode" )]
		public Infragistics.Win.DataVisualization.AnnotationAppearanceMode	ActualAppearanceMode
		{
			get
			{
				// Read-only values computed by the engine; they have no setter, reset or
				// serialization check, and the enum cast relies on matching member values.
				return (AnnotationAppearanceMode)this.Implementation.ActualAppearanceMode;
			}
		}
		
		/// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/ActualHorizontalAppearanceMode/*' />
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnnotationLayer_P_ActualHorizontalAppearanceMode" )]
		public Infragistics.Win.DataVisualization.AnnotationAppearanceMode	ActualHorizontalAppearanceMode
		{
			get
			{
				return (AnnotationAppearanceMode)this.Implementation.ActualHorizontalAppearanceMode;
			}
		}
		
		/// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/ActualHorizontalDashArray/*' />
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnnotationLayer_P_ActualHorizontalDashArray" )]
		public Infragistics.Portable.Graphics.Media.DoubleCollection	ActualHorizontalDashArray
		{
			get
			{
				// Passes along the engine's collection; whether this is a copy is decided by the
				// engine.
				return (Infragistics.Portable.Graphics.Media.DoubleCollection)this.Implementation.ActualHorizontalDashArray;
			}
		}
		
		/// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/ActualHorizontalShiftAmount/*' />
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnnotationLayer_P_ActualHorizontalShiftAmount" )]
		public double	ActualHorizontalShiftAmount
		{
			get
			{
				return this.Implementation.ActualHorizontalShiftAmount;
			}
		}
		
		/// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/ActualShiftAmount/*' />
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnnotationLayer_P_ActualShiftAmount" )]
		public double	ActualShiftAmount
		{
			get
			{
				return this.Implementation.ActualShiftAmount;
			}
		}
		
		/// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/ActualVerticalAppearanceMode/*' />
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnnotationLayer_P_ActualVerticalAppearanceMode" )]
		public Infragistics.Win.DataVisualization.AnnotationAppearanceMode	ActualVerticalAppearanceMode
		{
			get
			{
				return (AnnotationAppearanceMode)this.Implementation.ActualVerticalAppearanceMode;
			}
		}
		
		/// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/ActualVerticalDashArray/*' />
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnnotationLayer_P_ActualVerticalDashArray" )]
		public Infragistics.Portable.Graphics.Media.DoubleCollection	ActualVerticalDashArray
		{
			get
			{
				return (Infragistics.Portable.Graphics.Media.DoubleCollection)this.Implementation.ActualVerticalDashArray;
			}
		}
		
		/// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/ActualVerticalShiftAmount/*' />
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnnotationLayer_P_ActualVerticalShiftAmount" )]
		public double	ActualVerticalShiftAmount
		{
			get
			{
				return this.Implementation.ActualVerticalShiftAmount;
			}
		}
		
		/// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/AppearanceMode/*' />
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnnotationLayer_P_AppearanceMode" )]
		public Infragistics.Win.DataVisualization.AnnotationAppearanceMode	AppearanceMode
		{
			get
			{
				return (AnnotationAppearanceMode)this.Implementation.AppearanceMode;
			}
			set
			{
				this.Implementation.AppearanceMode = (Infragistics.Controls.Charts.AnnotationAppearanceMode)value;
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnnotationLayer.AppearanceMode"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeAppearanceMode()
		{
			// Auto is the default for all three appearance mode properties.
			return this.AppearanceMode		!= AnnotationAppearanceMode.Auto;
		}
		
		/// <summary>
		/// Resets the <see cref="AnnotationLayer.AppearanceMode"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetAppearanceMode()
		{
			this.AppearanceMode = AnnotationAppearanceMode.Auto;
		}
		
		/// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/CursorPosition/*' />
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnnotationLayer_P_CursorPosition" )]
		public Point	CursorPosition
		{
			get
			{
				// Converted between the engine point type and System.Drawing.Point on every read
				// and write.
				return DVAPIConverters.ConvertPoint( this.Implementation.CursorPosition );
			}
			set
			{
				this.Implementation.CursorPosition = DVAPIConverters.ConvertPoint( value );
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnnotationLayer.CursorPosition"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeCursorPosition()
		{
			// The default Point is (0, 0), so a cursor placed exactly at the origin is treated as
			// unset and is not serialized.
			return this.CursorPosition		!= default(Point);
		}
		
		/// <summary>
		/// Resets the <see cref="AnnotationLayer.CursorPosition"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetCursorPosition()
		{
			this.CursorPosition = default(Point);
		}		
		
		/// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/HorizontalAppearanceMode/*' />
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnnotationLayer_P_HorizontalAppearanceMode" )]
		public Infragistics.Win.DataVisualization.AnnotationAppearanceMode	HorizontalAppearanceMode
		{
			get
			{
				return (AnnotationAppearanceMode)this.Implementation.HorizontalAppearanceMode;
			}
			set
			{
				this.Implementation.HorizontalAppearanceMode = (Infragistics.Controls.Charts.AnnotationAppearanceMode)value;
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnnotationLayer.HorizontalAppearanceMode"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeHorizontalAppearanceMode()
		{
			return this.HorizontalAppearanceMode		!= AnnotationAppearanceMode.Auto;
		}
		
		/// <summary>
		/// Resets the <see cref="AnnotationLayer.HorizontalAppearanceMode"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetHorizontalAppearanceMode()
		{
			this.HorizontalAppearanceMode = AnnotationAppearanceMode.Auto;
		}
		
		/// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/HorizontalDashArray/*' />
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnnotationLayer_P_HorizontalDashArray" )]
		public Infragistics.Portable.Graphics.Media.DoubleCollection	HorizontalDashArray
		{
			get
			{
				return (Infragistics.Portable.Graphics.Media.DoubleCollection)this.Implementation.HorizontalDashArray;
			}
			set
			{
				this.Implementation.HorizontalDashArray = value;
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnnotationLayer.HorizontalDashArray"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeHorizontalDashArray()
		{
			return this.HorizontalDashArray		!= null;
		}
		
		/// <summary>
		/// Resets the <see cref="AnnotationLayer.HorizontalDashArray"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetHorizontalDashArray()
		{
			this.HorizontalDashArray = null;
		}
		
		/// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/HorizontalShiftAmount/*' />
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnnotationLayer_P_HorizontalShiftAmount" )]
		public double	HorizontalShiftAmount
		{
			get
			{
				return this.Implementation.HorizontalShiftAmount;
			}
			set
			{
				this.Implementation.HorizontalShiftAmount = value;
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnnotationLayer.HorizontalShiftAmount"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeHorizontalShiftAmount()
		{
			// Equals is used because NaN != NaN is always true; Equals treats NaN as equal to
			// itself, so an unset NaN value is not serialized.
			return !this.HorizontalShiftAmount.Equals( double.NaN );
		}
		
		/// <summary>
		/// Resets the <see cref="AnnotationLayer.HorizontalShiftAmount"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetHorizontalShiftAmount()
		{
			// NaN is the default shift amount, meaning no explicit shift has been set.
			this.HorizontalShiftAmount = double.NaN;
		}		
		
		internal Infragistics.Controls.Charts.AnnotationLayer Implementation
		{
			get
			{
				// The cast throws if the backing object is not an engine annotation layer.
				return (Infragistics.Controls.Charts.AnnotationLayer)this._implementation;
			}
		}

		
		/// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/IsDefaultCrosshairDisabled/*' />
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnnotationLayer_P_IsDefaultCrosshairDisabled" )]
		public bool	IsDefaultCrosshairDisabled
		{
			get
			{
				return this.Implementation.IsDefaultCrosshairDisabled;
			}
			set
			{
				this.Implementation.IsDefaultCrosshairDisabled = value;
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnnotationLayer.IsDefaultCrosshairDisabled"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeIsDefaultCrosshairDisabled()
		{
			// The default here is true, unlike the other boolean properties in this class, so only
			// false is serialized.
			return this.IsDefaultCrosshairDisabled		!= true;
		}
		
		/// <summary>
		/// Resets the <see cref="AnnotationLayer.IsDefaultCrosshairDisabled"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetIsDefaultCrosshairDisabled()
		{
			this.IsDefaultCrosshairDisabled = true;
		}
		
		/// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/ShiftAmount/*' />
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnnotationLayer_P_ShiftAmount" )]
		public double	ShiftAmount
		{
			get
			{
				return this.Implementation.ShiftAmount;
			}
			set
			{
				this.Implementation.ShiftAmount = value;
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnnotationLayer.ShiftAmount"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeShiftAmount()
		{
			// NaN is the default, detected with Equals because the != operator never treats NaN as
			// equal.
			return !this.ShiftAmount.Equals( double.NaN );
		}
		
		/// <summary>
		/// Resets the <see cref="AnnotationLayer.ShiftAmount"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetShiftAmount()
		{
			this.ShiftAmount = double.NaN;
		}
		
		/// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/ShouldRenderAsOverlay/*' />
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnnotationLayer_P_ShouldRenderAsOverlay" )]
		public bool	ShouldRenderAsOverlay
		{
			get
			{
				return this.Implementation.ShouldRenderAsOverlay;
			}
			set
			{
				this.Implementation.ShouldRenderAsOverlay = value;
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnnotationLayer.ShouldRenderAsOverlay"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeShouldRenderAsOverlay()
		{
			return this.ShouldRenderAsOverlay		!= false;
		}
		
		/// <summary>
		/// Resets the <see cref="AnnotationLayer.ShouldRenderAsOverlay"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetShouldRenderAsOverlay()
		{
			this.ShouldRenderAsOverlay = false;
		}
		
		/// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/UseIndex/*' />
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnnotationLayer_P_UseIndex" )]
		public bool	UseIndex
		{
			get
			{
				return this.Implementation.UseIndex;
			}
			set
			{
				this.Implementation.UseIndex = value;
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnnotationLayer.UseIndex"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeUseIndex()
		{
			return this.UseIndex		!= false;
		}
		
		/// <summary>
		/// Resets the <see cref="AnnotationLayer.UseIndex"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetUseIndex()
		{
			this.UseIndex = false;
		}
		
		/// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/UseLegend/*' />
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnnotationLayer_P_UseLegend" )]
		public bool	UseLegend
		{
			get
			{
				return this.Implementation.UseLegend;
			}
			set
			{
				this.Implementation.UseLegend = value;
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnnotationLayer.UseLegend"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeUseLegend()
		{
			return this.UseLegend		!= false;
		}
		
		/// <summary>
		/// Resets the <see cref="AnnotationLayer.UseLegend"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetUseLegend()
		{
			this.UseLegend = false;
		}
		
		/// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/VerticalAppearanceMode/*' />
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnnotationLayer_P_VerticalAppearanceMode" )]
		public Infragistics.Win.DataVisualization.AnnotationAppearanceMode	VerticalAppearanceMode
		{
			get
			{
				return (AnnotationAppearanceMode)this.Implementation.VerticalAppearanceMode;
			}
			set
			{
				this.Implementation.VerticalAppearanceMode = (Infragistics.Controls.Charts.AnnotationAppearanceMode)value;
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnnotationLayer.VerticalAppearanceMode"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeVerticalAppearanceMode()
		{
			return this.VerticalAppearanceMode		!= AnnotationAppearanceMode.Auto;
		}
		
		/// <summary>
		/// Resets the <see cref="AnnotationLayer.VerticalAppearanceMode"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetVerticalAppearanceMode()
		{
			this.VerticalAppearanceMode = AnnotationAppearanceMode.Auto;
		}
		
		/// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/VerticalDashArray/*' />
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnnotationLayer_P_VerticalDashArray" )]
		public Infragistics.Portable.Graphics.Media.DoubleCollection	VerticalDashArray
		{
			get
			{
				return (Infragistics.Portable.Graphics.Media.DoubleCollection)this.Implementation.VerticalDashArray;
			}
			set
			{
				this.Implementation.VerticalDashArray = value;
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnnotationLayer.VerticalDashArray"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeVerticalDashArray()
		{
			return this.VerticalDashArray		!= null;
		}
		
		/// <summary>
		/// Resets the <see cref="AnnotationLayer.VerticalDashArray"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetVerticalDashArray()
		{
			this.VerticalDashArray = null;
		}
		
		/// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/VerticalShiftAmount/*' />
		[LocalizedCategory( "LC_Behavior" )]
		[LocalizedDescription( "LD_AnnotationLayer_P_VerticalShiftAmount" )]
		public double	VerticalShiftAmount
		{
			get
			{
				return this.Implementation.VerticalShiftAmount;
			}
			set
			{
				this.Implementation.VerticalShiftAmount = value;
			}
		}		

		/// <summary>
		/// Returns whether the <see cref="AnnotationLayer.VerticalShiftAmount"/> has been modified.
		/// </summary>
		protected bool ShouldSerializeVerticalShiftAmount()
		{
			// Same NaN default and Equals check as the other shift amounts.
			return !this.VerticalShiftAmount.Equals( double.NaN );
		}
		
		/// <summary>
		/// Resets the <see cref="AnnotationLayer.VerticalShiftAmount"/> to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		public void ResetVerticalShiftAmount()
		{
			this.VerticalShiftAmount = double.NaN;
		}

        /// <include file='../../docs/Series/AnnotationLayer.xml' path='/AnnotationLayer/Reset/*' />
		public override void Reset()
		{
			// All settable properties of the layer are reset, then the base resets its own; the
			// Actual properties are engine-computed and have nothing to reset.
			this.ResetAppearanceMode();
			this.ResetCursorPosition();
			this.ResetHorizontalAppearanceMode();
			this.ResetHorizontalDashArray();
			this.ResetHorizontalShiftAmount();
			this.ResetIsDefaultCrosshairDisabled();
			this.ResetShiftAmount();
			this.ResetShouldRenderAsOverlay();
			this.ResetUseIndex();
			this.ResetUseLegend();
			this.ResetVerticalAppearanceMode();
			this.ResetVerticalDashArray();
			this.ResetVerticalShiftAmount();
			base.Reset();
		}		

    }
}
