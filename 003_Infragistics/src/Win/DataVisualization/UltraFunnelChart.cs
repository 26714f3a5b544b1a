using Infragistics.Controls.Charts;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Charts.VisualData;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using Infragistics.Licensing;

namespace Infragistics.Win.DataVisualization
{
	[LicenseProviderAttribute(typeof(UltraLicenseProvider))]
	[UltraLicense("UltraFunnelChart")]		
	[ToolboxBitmap(typeof(UltraFunnelChart), "ToolboxBitmaps.CLR4.UltraFunnelChart.png")]
	[Designer("Infragistics.Win.DataVisualization.Design.DVBaseControlDesigner, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb")]
	[ToolboxItem(true)]
	[DefaultProperty("DataSource")]
	[DefaultEvent("SliceClick")]
	public class UltraFunnelChart : DVBaseControl, ILegendOwner, ILegendSeries, IWidgetExternalObject, IUltraLicensedComponent, ISupportInitialize
	{
		#region Members		

		internal readonly XamFunnelChart _implementation;
		UltraLicense license;

		// Style fields
		Brush _outerLabelTextColor;
		Style _selectedSliceStyle;								
		Brush _textColor;
		Style _unselectedSliceStyle;

		// Events fields
		FunnelSliceClickedEventHandler _sliceClicked;
		FunnelSliceEventHandler _sliceEnter;
		FunnelSliceEventHandler _sliceHover;
		FunnelSliceEventHandler _sliceLeave;

		#region Constants
						
		const double DEFAULT_FONT_SIZE = 14.0;
		const string DEFAULT_FONT_FAMILY = "Verdana";
		const FontStyle DEFAULT_FONT_STYLE = FontStyle.Regular;
							
		#endregion //Constants

		#region Other Members

		bool isInitializing;
		bool isDataBound;
		BoundListManager boundListManager;
		BrushCollection defaultBrushes;
		BrushCollection defaultOutlines;
		BrushCollection brushes;
		BrushCollection outlines;
		List<BrushCollection> brushesToSync;
		FunnelChartTooltipContentHandler tooltipContentUpdating;
		bool showDefaultTooltip;
		CompositeTooltipProxy tooltipContainer;
		FunnelChartTooltipcontent tooltipContent;
		#endregion //Other Members

		#endregion //Members

		#region Constructor
		public UltraFunnelChart()
				: this( new XamFunnelChart() )
		{			
		}
		internal UltraFunnelChart(XamFunnelChart impl)
		{
                // LicenseManager.Validate runs first. A missing license file is tolerated and
                // leaves the license null. Any other validation exception propagates out of the
                // constructor.
                try {
			this.license = LicenseManager.Validate(typeof(UltraFunnelChart), this) as UltraLicense;
                }
                catch (System.IO.FileNotFoundException) {}
			
			this._implementation = impl;
			// The engine holds a back reference to this wrapper so that its objects can be mapped
			// back to the Windows Forms side.
			this._implementation.ExternalObject = this;
			this.OnCreateImplementation();
		}
		#endregion //Constructor

		#region Properties

		#region Public Properties		
		#region AllowSliceSelection

		/// <summary>
		/// Gets or sets whether user interaction will cause the focused slices to become selected
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraFunnelChart_P_AllowSliceSelection")]
		public bool AllowSliceSelection
		{
			get
			{
				return this.Implementation.AllowSliceSelection;
			}
			set
			{
				this.Implementation.AllowSliceSelection = value;
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s AllowSliceSelection property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that AllowSliceSelection will be serialized</returns>
		protected bool ShouldSerializeAllowSliceSelection( )
		{
			return this.AllowSliceSelection;
		}

		/// <summary>
		/// Sets the AllowSliceSelection property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetAllowSliceSelection( )
		{
			this.AllowSliceSelection = false;
		}
		#endregion // AllowSliceSelection

		#region BottomEdgeWidth

		/// <summary>
		/// Gets or sets the width of the base of the funnel (the edge that normally touches the x-axis) expressed as a proportion of the circumference. The value must be >= 0 and <= 1.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraFunnelChart_P_BottomEdgeWidth")]
		public double BottomEdgeWidth
		{
			get
			{
				return this.Implementation.BottomEdgeWidth;
			}
			set 
			{
				this.Implementation.BottomEdgeWidth = value;
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s BottomEdgeWidth property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that BottomEdgeWidth will be serialized</returns>
		protected bool ShouldSerializeBottomEdgeWidth( )
		{
			// This check and ResetBottomEdgeWidth must use the same default of 0.35. For example,
			// 0.35 is not written to the designer file, while 0.4 is.
			return this.BottomEdgeWidth != 0.35;
		}

		/// <summary>
		/// Sets the BottomEdgeWidth property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetBottomEdgeWidth( )
		{
			this.BottomEdgeWidth = 0.35;
		}
		#endregion // BottomEdgeWidth		

		#region FontFamily

		/// <summary>
		/// The name of the font used for the chart's labels. Default: "Verdana"
		/// </summary>
		[Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
		[LocalizedDescription("LD_UltraFunnelChart_P_FontFamily")]
		public string FontFamily
		{
			get
			{
				// When the TextStyle carries no family, the constant default is reported.
				return APIConverters.GetFontFamily(this.Implementation.TextStyle, DEFAULT_FONT_FAMILY);
			}
			set
			{
                // The engine keeps a single TextStyle. Each font setter rebuilds it from the given
                // part and fixed values for the other two parts.
                this.Implementation.TextStyle = APIConverters.SetFontFamily(this.Implementation.TextStyle, value, 13d, DEFAULT_FONT_STYLE);
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s FontFamily property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that FontFamily will be serialized</returns>
		protected bool ShouldSerializeFontFamily( )
		{
			return this.FontFamily != DEFAULT_FONT_FAMILY;
		}

		/// <summary>
		/// Sets the FontFamily property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetFontFamily( )
		{
			this.FontFamily = DEFAULT_FONT_FAMILY;
		}
		#endregion // FontFamily

		#region FontSize

		/// <summary>
		/// The size of the chart's labels. Default: 13
		/// </summary>
		[LocalizedDescription("LD_UltraFunnelChart_P_FontSize")]
		public double FontSize
		{
			get
			{                
				// When the TextStyle carries no size, 13 is reported, which matches the value used
				// by ShouldSerializeFontSize and ResetFontSize.
				return Infragistics.APIConverters.GetFontSize(this.Implementation.TextStyle, 13d);
			}
			set
			{
                this.Implementation.TextStyle = Infragistics.APIConverters.SetFontSize(this.Implementation.TextStyle, value, DEFAULT_FONT_FAMILY, DEFAULT_FONT_STYLE);
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s FontSize property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that FontSize will be serialized</returns>
		protected bool ShouldSerializeFontSize( )
		{
			return FontSize != 13d;
		}

		/// <summary>
		/// Sets the FontSize property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetFontSize( )
		{
			this.FontSize = 13d;
		}
		#endregion // FontSize

		#region FontStyle

		/// <summary>
		/// The FontStyle of the chart's labels.  Uses the FontStyle enum from the Forms Framework. Default: FontStyle.Regular
		/// </summary>
		[LocalizedDescription("LD_UltraFunnelChart_P_FontStyle")]
		public FontStyle FontStyle
		{
			get
			{
                return Infragistics.APIConverters.GetFontStyle(this.Implementation.TextStyle, DEFAULT_FONT_STYLE);
			}
			set
			{
                this.Implementation.TextStyle = Infragistics.APIConverters.SetFontStyle(this.Implementation.TextStyle, value, DEFAULT_FONT_FAMILY, 13d);
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s FontStyle property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that FontStyle will be serialized</returns>
		protected bool ShouldSerializeFontStyle( )
		{
			return this.FontStyle != DEFAULT_FONT_STYLE;
		}

		/// <summary>
		/// Sets the FontStyle property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetFontStyle( )
		{
			this.FontStyle = DEFAULT_FONT_STYLE;
		}
		#endregion // FontStyle

		#region FormatInnerLabel

		/// <summary>
		/// Gets/Sets a handler used for all inner labels controlled by this label settings
		/// </summary>		
		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public Func<object, int, object, string> FormatInnerLabel
		{
			get
			{
					return this.Implementation.FormatInnerLabel;
			}
			set
			{
					this.Implementation.FormatInnerLabel = value;
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s FormatInnerLabel property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that FormatInnerLabel will be serialized</returns>
		protected bool ShouldSerializeFormatInnerLabel( )
		{
			return this.FormatInnerLabel != null;
		}

		/// <summary>
		/// Sets the FormatInnerLabel property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetFormatInnerLabel( )
		{
			this.FormatInnerLabel = null;
		}
		#endregion // FormatInnerLabel

		#region FormatOuterLabel

		/// <summary>
		/// Gets/Sets a handler used for all outer labels controlled by these label settings
		/// </summary>		
		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public Func<object, int, object, string> FormatOuterLabel
		{
			get
			{
					return this.Implementation.FormatOuterLabel;
			}
			set
			{
					this.Implementation.FormatOuterLabel = value;
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s FormatOuterLabel property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that FormatOuterLabel will be serialized</returns>
		protected bool ShouldSerializeFormatOuterLabel( )
		{
			return this.FormatOuterLabel != null;
		}

		/// <summary>
		/// Sets the FormatOuterLabel property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetFormatOuterLabel( )
		{
			this.FormatOuterLabel = null;
		}
		#endregion // FormatOuterLabel

		#region FunnelSliceDisplay

		/// <summary>
		/// Gets or sets a value that determines the area of the funnel each slice occupies			
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraFunnelChart_P_FunnelSliceDisplay")]
		public FunnelSliceDisplay FunnelSliceDisplay
		{
			get
			{
				// The wrapper enum and the engine enum are cast by number, so their members must
				// keep identical underlying values.
				return (FunnelSliceDisplay)this.Implementation.FunnelSliceDisplay;
			}
			set
			{
				this.Implementation.FunnelSliceDisplay = (Infragistics.Controls.Charts.FunnelSliceDisplay)value;
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s FunnelSliceDisplay property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that FunnelSliceDisplay will be serialized</returns>
		protected bool ShouldSerializeFunnelSliceDisplay( )
		{
			return this.FunnelSliceDisplay != FunnelSliceDisplay.Uniform;
		}

		/// <summary>
		/// Sets the FunnelSliceDisplay property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetFunnelSliceDisplay( )
		{
			this.FunnelSliceDisplay = FunnelSliceDisplay.Uniform;
		}
		#endregion // FunnelSliceDisplay

		#region Implementation

		internal XamFunnelChart Implementation
		{
			get
			{
				return this._implementation;
			}
		}
		#endregion // Implementation

		#region Implementation of ILegendSeries properties

		ILegendOwner ILegendSeries.Container
		{
			get
			{
				return ((ILegendSeries)this.Implementation).Container;
			}
		}

		bool ILegendSeries.HasMarkers
		{
			get
			{
				return ((ILegendSeries)this.Implementation).HasMarkers;
			}
		}

		bool ILegendSeries.HasSubItems
		{
			get
			{
				return ((ILegendSeries)this.Implementation).HasSubItems;
			}
		}

		bool ILegendSeries.IsStacked
		{
			get
			{
				return ((ILegendSeries)this.Implementation).IsStacked;
			}
		}

		bool ILegendSeries.IsUsableInLegend
		{
			get
			{
				return ((ILegendSeries)this.Implementation).IsUsableInLegend;
			}
		}

		bool ILegendSeries.IsVertical
		{
			get
			{
				return ((ILegendSeries)this.Implementation).IsVertical;
			}
		}
		#endregion // Implementation of ILegendSeries properties

		#region InnerLabelMemberPath

		/// <summary>
		/// Gets/Sets the member path used as a provider of inner labels for the funnel. If null - the <see cref="ValueMemberPath"/> is used.
		/// </summary>
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_UltraFunnelChart_P_InnerLabelMemberPath")]
		public string InnerLabelMemberPath
		{
			get
			{
				return this.Implementation.InnerLabelMemberPath;
			}
			set
			{
				this.Implementation.InnerLabelMemberPath = value;
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s InnerLabelMemberPath property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that InnerLabelMemberPath will be serialized</returns>
		protected bool ShouldSerializeInnerLabelMemberPath( )
		{
			return this.InnerLabelMemberPath != null;
		}

		/// <summary>
		/// Sets the InnerLabelMemberPath property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetInnerLabelMemberPath( )
		{
			this.InnerLabelMemberPath = null;
		}
		#endregion // InnerLabelMemberPath

		#region InnerLabelVisibility

		/// <summary>
		/// Gets/Sets whether to draw and layout inner labels
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraFunnelChart_P_InnerLabelVisibility")]
		public Visibility InnerLabelVisibility
		{
			get
			{
				return this.Implementation.InnerLabelVisibility;
			}
			set
			{
				this.Implementation.InnerLabelVisibility = value;
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s InnerLabelVisibility property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that InnerLabelVisibility will be serialized</returns>
		protected bool ShouldSerializeInnerLabelVisibility( )
		{
			return this.InnerLabelVisibility != Visibility.Visible;
		}

		/// <summary>
		/// Sets the InnerLabelVisibility property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetInnerLabelVisibility( )
		{
			this.InnerLabelVisibility = Visibility.Visible;
		}
		#endregion // InnerLabelVisibility



		#region IsInverted

		/// <summary>
		/// Gets or sets whether the chart will be desplayed upside down
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraFunnelChart_P_IsInverted")]
		public bool IsInverted
		{
			get
			{
				return this.Implementation.IsInverted;
			}
			set 
			{
				this.Implementation.IsInverted = value;
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s IsInverted property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that IsInverted will be serialized</returns>
		protected bool ShouldSerializeIsInverted( )
		{
			return this.IsInverted;
		}

		/// <summary>
		/// Sets the IsInverted property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetIsInverted( )
		{
			this.IsInverted = false;
		}
		#endregion // IsInverted

		#region InternalObject

		object IWidgetExternalObject.InternalObject
		{
			get
			{
				return this.Implementation;
			}
		}
		#endregion // InternalObject

		#region Legend

		/// <summary>
		/// Gets/Sets the ItemLegend to display identifiers in for this Series
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraFunnelChart_P_Legend")]
		public UltraItemLegend Legend
		{
			get
			{
				// The legend is stored on the engine as its internal ItemLegend. Reading it maps
				// it back to the wrapper registered for it.
				return (UltraItemLegend)WidgetUtilities.ToExternalObject(this.Implementation.Legend);
			}
			set
			{
				this.Implementation.Legend = (ItemLegend)WidgetUtilities.FromExternalObject(value);
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s Legend property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that Legend will be serialized</returns>
		protected bool ShouldSerializeLegend( )
		{
			return this.Legend != null;
		}

		/// <summary>
		/// Sets the Legend property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetLegend( )
		{
			this.Legend = null;
		}
		#endregion // Legend		
		
		#region LowerBezierControlPoint

		/// <summary>
		/// Gets/sets the Lower bezier control point.  Range: 0 through 1. This usually controls the bottom curve of the funnel (if the <see cref="UpperBezierControlPoint"/> is set, it usually takes priority)
		/// </summary>
		/// <value>The lower bezier control point.</value>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraFunnelChart_P_LowerBezierControlPoint")]
		public Point LowerBezierControlPoint
		{
			get
			{
				return DVAPIConverters.ConvertPoint(this.Implementation.LowerBezierControlPoint);
			}
			set
			{
				this.Implementation.LowerBezierControlPoint = DVAPIConverters.ConvertPoint(value);
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s LowerBezierControlPoint property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that LowerBezierControlPoint will be serialized</returns>
		protected bool ShouldSerializeLowerBezierControlPoint( )
		{
			// The default is the empty point (0,0), so a control point explicitly set to (0,0)
			// cannot be told apart from an unset one.
			return this.LowerBezierControlPoint != default( Point );
		}

		/// <summary>
		/// Sets the LowerBezierControlPoint property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetLowerBezierControlPoint( )
		{
			this.LowerBezierControlPoint = default(Point);
		}
		#endregion // LowerBezierControlPoint						
		
		#region OuterLabelAlignment

		/// <summary>
		/// Gets/Sets whether to draw Left or Right aligned outer labels
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraFunnelChart_P_OuterLabelAlignment")]
		public OuterLabelAlignment OuterLabelAlignment
		{
			get
			{
				// Cast by number between the wrapper and engine enums, as with FunnelSliceDisplay.
				return (OuterLabelAlignment)this.Implementation.OuterLabelAlignment;
			}
			set
			{
				this.Implementation.OuterLabelAlignment = (Infragistics.Controls.Charts.OuterLabelAlignment)value;
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s OuterLabelAlignment property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that OuterLabelAlignment will be serialized</returns>
		protected bool ShouldSerializeOuterLabelAlignment( )
		{
                        return this.OuterLabelAlignment != OuterLabelAlignment.Left;

		}

		/// <summary>
		/// Sets the OuterLabelAlignment property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetOuterLabelAlignment( )
		{
			this.OuterLabelAlignment = OuterLabelAlignment.Left;
		}
		#endregion // OuterLabelAlignment

		#region OuterLabelMemberPath

		/// <summary>
		/// Gets/Sets the member path used as a provider of outer labels for the funnel.
		/// </summary>
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_UltraFunnelChart_P_OuterLabelMemberPath")]
		public string OuterLabelMemberPath
		{
			get
			{
				return this.Implementation.OuterLabelMemberPath;
			}
			set
			{
				this.Implementation.OuterLabelMemberPath = value;
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s OuterLabelMemberPath property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that OuterLabelMemberPath will be serialized</returns>
		protected bool ShouldSerializeOuterLabelMemberPath( )
		{
			return this.OuterLabelMemberPath != null;
		}

		/// <summary>
		/// Sets the OuterLabelMemberPath property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetOuterLabelMemberPath( )
		{
			this.OuterLabelMemberPath = null;
		}
		#endregion // OuterLabelMemberPath



		#region OuterLabelTextColor

		/// <summary>
		/// Gets/Sets the <see cref="Brush"/> used for the outer label text color
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraFunnelChart_P_OuterLabelTextColor")]
		public Brush OuterLabelTextColor
		{
			get
			{
				return this._outerLabelTextColor;
			}
			set
			{
				// Equality is by reference. The caller's Brush is cached as is and returned by the
				// getter, while the engine gets a converted copy.
				if ( this._outerLabelTextColor != value )
				{
					this._outerLabelTextColor = value;

					this.Implementation.OuterLabelTextColor = Brush.ToBrush( value );
				}
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s OuterLabelTextColor property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that OuterLabelTextColor will be serialized</returns>
		protected bool ShouldSerializeOuterLabelTextColor( )
		{
			return this.OuterLabelTextColor != null;
		}

		/// <summary>
		/// Sets the OuterLabelTextColor property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetOuterLabelTextColor( )
		{
			this.OuterLabelTextColor = null;
		}
		#endregion // OuterLabelTextColor

		#region OuterLabelVisibility

		/// <summary>
		/// Gets/Sets whether to draw and layout the outer labels.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraFunnelChart_P_OuterLabelVisibility")]
		public Visibility OuterLabelVisibility
		{
			get
			{
				return this.Implementation.OuterLabelVisibility;
			}
			set
			{
				this.Implementation.OuterLabelVisibility = value;
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s OuterLabelVisibility property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that OuterLabelVisibility will be serialized</returns>
		protected bool ShouldSerializeOuterLabelVisibility( )
		{
			// The default for outer labels is Collapsed, unlike inner labels, which default to
			// Visible.
			return this.OuterLabelVisibility != Visibility.Collapsed;
		}

		/// <summary>
		/// Sets the OuterLabelVisibility property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetOuterLabelVisibility( )
		{
			this.OuterLabelVisibility = Visibility.Collapsed;
		}
		#endregion // OuterLabelVisibility

		#region OutlineThickness

		/// <summary>
		/// Gets or sets the outline thickness. Default value: -1.0. Special cases: double.NaN - no outline. negative (-1) - not set - will use the theme.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraFunnelChart_P_OutlineThickness")]
		public double OutlineThickness
		{
			get
			{
				return this.Implementation.OutlineThickness;
			}
			set
			{
				this.Implementation.OutlineThickness = value;
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s OutlineThickness property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that OutlineThickness will be serialized</returns>
		protected bool ShouldSerializeOutlineThickness( )
		{
			// A value of -1 means the theme decides, so only other values are persisted. NaN also
			// compares unequal to -1, so NaN (no outline) is written.
			return this.OutlineThickness != -1d;
		}

		/// <summary>
		/// Sets the OutlineThickness property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetOutlineThickness( )
		{
			this.OutlineThickness = -1d;
		}
		#endregion // OutlineThickness

		#region SelectedItems

		/// <summary>
		/// Gets a list of the currently selected items in the Funnel Chart.
		/// </summary>
		/// <remarks>This will contain zero or one items because the funnel chart only supports single item selection.</remarks>
		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public IList SelectedItems
		{
			get
			{
				return this.Implementation.SelectedItems;
			}
		}
		#endregion // SelectedItems



		#region SelectedSliceStyle

		void SelectedSliceStyle_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Any property change re-converts the whole cached style and reassigns it, so the
			// engine always holds a snapshot of the full current wrapper.
			Style styleImpl = this._selectedSliceStyle;

			this.Implementation.SelectedSliceStyle = Style.ToStyle( styleImpl );
		}

		/// <summary>
		/// Gets/Sets the style to apply to slices when they become selected via <see cref="UltraFunnelChart.AllowSliceSelection"/>.  If null, the normalized style is used.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		[LocalizedDescription("LD_UltraFunnelChart_P_SelectedSliceStyle")]
		public Style SelectedSliceStyle
		{
			get
			{
				// The first read wraps the engine's current style, or a new empty Style if the
				// engine has none. The wrapper is subscribed so that later edits to its properties
				// are copied to the engine.
				if ( this._selectedSliceStyle == null )
                {
					this._selectedSliceStyle = Style.FromStyle( this.Implementation.SelectedSliceStyle ) ?? new Style();
					this._selectedSliceStyle.PropertyChanged += SelectedSliceStyle_PropertyChanged;
                }

				return this._selectedSliceStyle;
			}				
			set
			{
				if ( this._selectedSliceStyle != value )
				{
					// The old wrapper is unsubscribed before it is replaced. Otherwise edits made
					// through a style that was already swapped out would still overwrite the
					// engine's selected style.
					if( this._selectedSliceStyle != null )
					{
						this._selectedSliceStyle.PropertyChanged -= SelectedSliceStyle_PropertyChanged;
					}

					this._selectedSliceStyle = value;

					// A null value is passed to the engine as converted. A later read of the
					// getter then builds a new wrapper from whatever the engine holds.
					this.Implementation.SelectedSliceStyle = Style.ToStyle( value );

					if( this._selectedSliceStyle != null )
					{
						this._selectedSliceStyle.PropertyChanged += SelectedSliceStyle_PropertyChanged;
					}
				}
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s SelectedSliceStyle property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that SelectedSliceStyle will be serialized</returns>
		protected bool ShouldSerializeSelectedSliceStyle( )
		{
			return this.SelectedSliceStyle != null;
		}

		/// <summary>
		/// Sets the SelectedSliceStyle property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetSelectedSliceStyle( )
		{
			this.SelectedSliceStyle = null;
		}
		#endregion // SelectedSliceStyle

		#region TextColor

		/// <summary>
		/// Gets/Sets the <see cref="Brush"/> used for title and ruler text color
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_UltraFunnelChart_P_TextColor")]
		public Brush TextColor
		{
			get
			{
				return this._textColor;
			}				
			set
			{
				// Same reference check and caching as OuterLabelTextColor. Null is forwarded to
				// the engine as converted.
				if ( this._textColor != value )
				{
					this._textColor = value;

					this.Implementation.TextColor = Brush.ToBrush( value );
				}
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s TextColor property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that TextColor will be serialized</returns>
		protected bool ShouldSerializeTextColor( )
		{
			return this.TextColor != null;
		}

		/// <summary>
		/// Sets the TextColor property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetTextColor( )
		{
			this.TextColor = null;
		}
		#endregion // TextColor

		#region TransitionDuration

		/// <summary>
		/// Gets/Sets the amount of time (in milliseconds) to transition in/out the series as it is shown/hidden.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraFunnelChart_P_TransitionDuration")]
		public int TransitionDuration
		{
			get
			{
				return this.Implementation.TransitionDuration;
			}
			set
			{
				this.Implementation.TransitionDuration = value;
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s TransitionDuration property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that TransitionDuration will be serialized</returns>
		protected bool ShouldSerializeTransitionDuration( )
		{
			return this.TransitionDuration != 0;
		}

		/// <summary>
		/// Sets the TransitionDuration property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetTransitionDuration( )
		{
			this.TransitionDuration = 0;
		}
		#endregion // TransitionDuration



		#region UnselectedSliceStyle

		void UnselectedSliceStyle_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			Style styleImpl = this._unselectedSliceStyle;

			this.Implementation.UnselectedSliceStyle = Style.ToStyle( styleImpl );
		}

		/// <summary>
		/// Gets/Sets the style to apply to slices when they are not the selected slice and selection is active.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]		
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		[LocalizedDescription("LD_UltraFunnelChart_P_UnselectedSliceStyle")]
		public Style UnselectedSliceStyle
		{
			get
			{
				// Same lazy wrap-and-subscribe rule as SelectedSliceStyle.
				if ( this._unselectedSliceStyle == null )
                {
					this._unselectedSliceStyle = Style.FromStyle( this.Implementation.UnselectedSliceStyle ) ?? new Style();
					this._unselectedSliceStyle.PropertyChanged += UnselectedSliceStyle_PropertyChanged;
                }

				return this._unselectedSliceStyle;
			}				
			set
			{
				if ( this._unselectedSliceStyle != value )
				{
					// Unsubscribed for the same reason as in the SelectedSliceStyle setter.
					if( this._unselectedSliceStyle != null )
					{
						this._unselectedSliceStyle.PropertyChanged -= UnselectedSliceStyle_PropertyChanged;
					}

					this._unselectedSliceStyle = value;

					this.Implementation.UnselectedSliceStyle = Style.ToStyle( value );

					if( this._unselectedSliceStyle != null )
					{
						this._unselectedSliceStyle.PropertyChanged += UnselectedSliceStyle_PropertyChanged;
					}
				}
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s UnselectedSliceStyle property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that UnselectedSliceStyle will be serialized</returns>
		protected bool ShouldSerializeUnselectedSliceStyle( )
		{
			return this.UnselectedSliceStyle != null;
		}

		/// <summary>
		/// Sets the UnselectedSliceStyle property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetUnselectedSliceStyle( )
		{
			this.UnselectedSliceStyle = null;
		}
		#endregion // UnselectedSliceStyle

		#region UpperBezierControlPoint

		/// <summary>
		/// Gets/sets the Upper bezier control point.  Range: 0 through 1. This usually controls the upper most curve of the funnel (if it is set, it is usually the priority - the lower takes over otherwise   )
		/// </summary>
		/// <value>The upper bezier control point.</value>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraFunnelChart_P_UpperBezierControlPoint")]
		public Point UpperBezierControlPoint
		{
			get
			{
				return DVAPIConverters.ConvertPoint(this.Implementation.UpperBezierControlPoint);
			}
			set
			{
				this.Implementation.UpperBezierControlPoint = DVAPIConverters.ConvertPoint(value);
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s UpperBezierControlPoint property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that UpperBezierControlPoint will be serialized</returns>
		protected bool ShouldSerializeUpperBezierControlPoint( )
		{
			return this.UpperBezierControlPoint != default( Point );
		}

		/// <summary>
		/// Sets the UpperBezierControlPoint property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetUpperBezierControlPoint( )
		{
			this.UpperBezierControlPoint = default( Point );
		}
		#endregion // UpperBezierControlPoint						
		
		#region UseBezierCurve

		/// <summary>
		/// Gets or sets whether or not, when bezier control points are explicitly set, we should draw the curves.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraFunnelChart_P_UseBezierCurve")]
		public bool UseBezierCurve
		{
			get
			{
				return this.Implementation.UseBezierCurve;
			}
			set
			{
				this.Implementation.UseBezierCurve = value;
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s UseBezierCurve property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that UseBezierCurve will be serialized</returns>
		protected bool ShouldSerializeUseBezierCurve( )
		{
			return this.UseBezierCurve;
		}

		/// <summary>
		/// Sets the UseBezierCurve property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetUseBezierCurve( )
		{
			this.UseBezierCurve = false;
		}
		#endregion // UseBezierCurve



		#region UseOuterLabelsForLegend

		/// <summary>
		/// Gets/Sets whether or not the OuterLabels should be used for Legend labels instead of only the focused slice's legend label showing up there.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraFunnelChart_P_UseOuterLabelsForLegend")]
		public bool UseOuterLabelsForLegend
		{
			get
			{
				return this.Implementation.UseOuterLabelsForLegend;
			}
			set
			{
				this.Implementation.UseOuterLabelsForLegend = value;
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s UseOuterLabelsForLegend property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that UseOuterLabelsForLegend will be serialized</returns>
		protected bool ShouldSerializeUseOuterLabelsForLegend( )
		{
			return this.UseOuterLabelsForLegend;
		}

		/// <summary>
		/// Sets the UseOuterLabelsForLegend property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetUseOuterLabelsForLegend( )
		{
			this.UseOuterLabelsForLegend = false;
		}
		#endregion // UseOuterLabelsForLegend

		#region UseUnselectedStyle

		/// <summary>
		/// Gets or sets whether the <see cref="UnselectedSliceStyle">style</see> for slices that are not selected should be used when another slice is selected.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraFunnelChart_P_UseUnselectedStyle")]
		public bool UseUnselectedStyle
		{
			get
			{
				return this.Implementation.UseUnselectedStyle;
			}
			set
			{
				this.Implementation.UseUnselectedStyle = value; 
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s UseUnselectedStyle property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that UseUnselectedStyle will be serialized</returns>
		protected bool ShouldSerializeUseUnselectedStyle( )
		{
			return this.UseUnselectedStyle;
		}

		/// <summary>
		/// Sets the UseUnselectedStyle property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetUseUnselectedStyle( )
		{
			this.UseUnselectedStyle = false;
		}
		#endregion // UseUnselectedStyle



		#region ValueMemberPath

		/// <summary>
		/// Gets/sets the member path for the value that controls each slice of the funnel chart.
		/// </summary>
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_UltraFunnelChart_P_ValueMemberPath")]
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

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s ValueMemberPath property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that ValueMemberPath will be serialized</returns>
		protected bool ShouldSerializeValueMemberPath( )
		{
			return this.ValueMemberPath != null;
		}

		/// <summary>
		/// Sets the ValueMemberPath property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetValueMemberPath( )
		{
			this.ValueMemberPath = null;
		}
		#endregion // ValueMemberPath

		#endregion // Public Properties

		#region Protected Properties
		#endregion // Protected Properties
		#endregion // Properties

		#region Methods

		#region Public Methods		
		#region Destroy

		/// <summary>
		/// Cleanly destroys the control
		/// </summary>
		/// <remarks>Removes all items from each of the collections.
		/// Useful to cleanly release memory and resouces when you are through with the control.
		/// Generally, you should not call this method directly.
		/// </remarks>
		public void Destroy()
		{
			this.Implementation.Destroy();
		}

		#region DisposeStyles
		/// <summary>
		/// Detaches this control from both cached style wrappers, so a style object that outlives
		/// the chart no longer calls back into it.
		/// </summary>
		private void DisposeStyles( )
		{
			if ( this._selectedSliceStyle != null )
			{
				this._selectedSliceStyle.PropertyChanged -= this.SelectedSliceStyle_PropertyChanged;
			}

			if ( this._unselectedSliceStyle != null )
			{
				this._unselectedSliceStyle.PropertyChanged -= this.UnselectedSliceStyle_PropertyChanged;
			}	
		}
		#endregion //DisposeStyles

		#endregion //Destroy

		#region ExportSerializedVisualData
		/// <summary>
		/// Exports a Serialized representation of the visual data from the control.
		/// </summary>
		/// <returns>A string containing serialized visual data.</returns>
		public string ExportSerializedVisualData( )
		{
			return this.Implementation.ExportSerializedVisualData( );
		}
		#endregion //ExportSerializedVisualData

		#region ExportVisualData
		/// <summary>
		/// Exports a visual data representation of the <see cref="UltraFunnelChart"/> active properties.
		/// </summary>
		/// <returns>An object with visual data representing the <see cref="UltraFunnelChart"/> control.</returns>
		public FunnelChartVisualData ExportVisualData( )
		{
			return this.Implementation.ExportVisualData( );
		}
		#endregion //ExportVisualData

		#region Implementation of ILegendSeries
		void ILegendSeries.ForSubItems( Action<object> action )
		{
			((ILegendSeries)this.Implementation).ForSubItems( action );
		}
		int ILegendSeries.ResolveLegendIndex( )
		{
			return ((ILegendSeries)this.Implementation).ResolveLegendIndex( );
		}
		#endregion //Implementation of ILegendSeries

		#region NotifyClearItems
		/// <summary>
		/// Raises the CollectionChanged event when a global data change has occurred 
		/// that is outside the context of the normal collection change events.
		/// </summary>
		/// <param name="source_">The source of the event notification. This is usually 
		/// a reference to the <b>ItemsSource</b> object on the <b>INotifyCollectionChanged</b> 
		/// interface.</param>
		public void NotifyClearItems( object source_ )
		{
			this.Implementation.NotifyClearItems( source_ );
		}
		#endregion //NotifyClearItems

		#region NotifyInsertItem
		/// <summary>
		/// Raises the CollectionChanged event when an item has been inserted in the collection.
		/// </summary>
		/// <param name="source_">The source of the event notification. This is usually 
		/// a reference to the <b>ItemsSource</b> object on the <b>INotifyCollectionChanged</b> 
		/// interface.</param>
		/// <param name="index">The zero based position where the item was inserted.</param>
		/// <param name="newItem">The item that was inserted.</param>
		public void NotifyInsertItem( object source_, int index, object newItem )
		{
			this.Implementation.NotifyInsertItem( source_, index, newItem );
		}
		#endregion //NotifyInsertItem

		#region NotifyRemoveItem
		/// <summary>
		/// Raises the CollectionChanged event when an item has been removed in the collection.
		/// </summary>
		/// <param name="source_">The source of the event notification. This is usually 
		/// a reference to the <b>ItemsSource</b> object on the <b>INotifyCollectionChanged</b> 
		/// interface.</param>
		/// <param name="index">The zero based position where the item was removed.</param>
		/// <param name="oldItem">The item that was removed.</param>
		public void NotifyRemoveItem( object source_, int index, object oldItem )
		{
			this.Implementation.NotifyRemoveItem( source_, index, oldItem );
		}
		#endregion //NotifyRemoveItem

		#region NotifyResized
		/// <summary>
		/// Notifies the Chart it has been resized, so it can rebuild the chart in the area
		/// </summary>
		public void NotifyResized()
		{
			this.Implementation.NotifyResized();
		}
		#endregion //NotifyResized

		#region NotifySetItem
		/// <summary>
		/// Raises the CollectionChanged auto data scroll when an item has been replaced in the collection.
		/// </summary>
		/// <param name="source_">The source of the event notification. This is usually 
		/// a reference to the <b>ItemsSource</b> object on the <b>INotifyCollectionChanged</b> 
		/// interface.</param>
		/// <param name="index">The zero based position where the item was replaced.</param>
		/// <param name="oldItem">The old item.</param>
		/// <param name="newItem">The new item.</param>
		public void NotifySetItem( object source_, int index, object oldItem, object newItem )
		{
			this.Implementation.NotifySetItem( source_, index, oldItem, newItem );
		}
		#endregion //NotifySetItem

		#region OnCreateImplementation
		private void OnCreateImplementation()
		{
			// The engine calls these factories whenever it needs legend item content or a legend
			// badge container, so both must be in place before any legend is shown.
			this.Implementation.CreateLegendItemContent = 
				delegate() { return new LegendItemContent(); };

			this.Implementation.Connector.Controller.funnelView.CreateLegendBadgeContainer =
			delegate() { return new RenderingContainer( ); };
						
			this.Implementation.ExternalObject = this;
			
			this.tooltipContainer = new CompositeTooltipProxy( this );
			this.tooltipContent = new FunnelChartTooltipcontent();
            this.tooltipContent.CurrentContent = new DefaultTooltipLabelControl(); 
			this.tooltipContainer.AddChildContent( this.tooltipContent );
			// Must exist before any access to Brushes or Outlines, which may add to it while
			// initializing.
			this.brushesToSync = new List<BrushCollection>();			
			this.BackColor = Color.White;			
			// The proxy has to exist before it is sized and handed to the engine in the next two
			// lines.
			this.Proxy = new GDIComponentProxy( this );

			this.Proxy.OnResize( this.Width, this.Height );
			this.Implementation.ProvideContainer( this.Proxy );

			// This is a process-wide static shared by every chart. It is set only if nothing has
			// set it yet, so the first chart created installs it and later charts leave it as it
			// is.
			if ( Infragistics.Controls.Charts.DataContextExternalConversions.Implementation == null )
			{
				Infragistics.Controls.Charts.DataContextExternalConversions.Implementation = new WFChartExternalConversions();
			}
		}
		#endregion //OnCreateImplementation		

		#region ProvideContainer

		/// <summary>
		/// Provides a container object that will be used to parent visual representations of <see cref="XamFunnelChart"/> elements (colors, markers)
		/// </summary>
		/// <param name="container"></param>
		[SuppressMessage( "Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Matches engine parameter naming for auto-gen." )]
		public void ProvideContainer( object container )
		{
			this.Implementation.ProvideContainer( container );
		}
		#endregion //ProvideContainer		

		#region Reset
		/// <summary>
		/// Resets all public properties of the <see cref="UltraFunnelChart"/>.		
		/// </summary>
		public virtual void Reset()
		{
            // Resets each appearance and behaviour property to the same value that its
            // ShouldSerialize method treats as the default. Brushes, Outlines, data binding and
            // ShowDefaultTooltip are not reset here.
            this.ResetAllowSliceSelection();
			this.ResetBottomEdgeWidth();
			this.ResetFontFamily();
			this.ResetFontSize();
			this.ResetFontStyle();
			this.ResetFormatInnerLabel();
			this.ResetFormatOuterLabel();
			this.ResetFunnelSliceDisplay();
			this.ResetInnerLabelMemberPath();
			this.ResetInnerLabelVisibility();
			this.ResetIsInverted();
			this.ResetLegend();
			this.ResetLowerBezierControlPoint();
			this.ResetOuterLabelAlignment();
			this.ResetOuterLabelMemberPath();
			this.ResetOuterLabelTextColor();
			this.ResetOuterLabelVisibility();
			this.ResetOutlineThickness();
			this.ResetSelectedSliceStyle();
			this.ResetTextColor();
			this.ResetTransitionDuration();
			this.ResetUnselectedSliceStyle();
			this.ResetUpperBezierControlPoint();
			this.ResetUseBezierCurve();
			this.ResetUseOuterLabelsForLegend();
			this.ResetUseUnselectedStyle();
			this.ResetValueMemberPath();
		}
		#endregion Reset

		#region ToggleSelection
		/// <summary>
		/// Toggles the selection of the slice at the specified index.		
		/// </summary>
		/// <param name="index">A zero-based index value</param>
		public void ToggleSelection( int index )
		{
			this.Implementation.ToggleSelection( index );
		}
		#endregion //ToggleSelection
		#endregion //Public Methods

		#region Protected Methods
		#endregion //Protected Methods

		#region Private Methods
		#endregion //Private Methods		
		#endregion //Methods

		#region Event delegate wrappers

		#region SliceClicked
		private void OnSliceClicked(object sender, Infragistics.Controls.Charts.FunnelSliceClickedEventArgs args)
		{
			// The engine's event arguments are mapped to their Windows Forms wrapper before
			// listeners see them. The sender passed on to listeners is always this control, never
			// the engine.
			this.OnSliceClicked( (FunnelSliceClickedEventArgs)WidgetUtilities.ToExternalObject(args) );
		}

		/// <summary>
		/// Raises event. See <see cref="SliceClicked"/> for more information.
		/// </summary>
		/// <param name="e">Event arguments</param>
		protected virtual void OnSliceClicked(FunnelSliceClickedEventArgs e)
		{
			FunnelSliceClickedEventHandler handler = this._sliceClicked;

			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Notifies user about <see cref="FunnelSlice"/> is clicked.
		/// </summary>
		[LocalizedDescription("LD_UltraFunnelChart_E_SliceClicked")]
		public event FunnelSliceClickedEventHandler SliceClicked
		{
			add
			{
				// The engine event is hooked only while at least one outside handler exists. The
				// old value is captured before the change so the transitions from none to one, and
				// from last to none, can be detected.
				FunnelSliceClickedEventHandler oldHandler = this._sliceClicked;

				this._sliceClicked += value;

				// Subscribes to the engine exactly once, on the first handler. Adding more
				// handlers never adds a second engine subscription, so each click is raised once.
				if (this._sliceClicked != null && oldHandler == null)
				{
					this.Implementation.SliceClicked += this.OnSliceClicked;
				}
			}
			remove
			{
				FunnelSliceClickedEventHandler oldHandler = this._sliceClicked;

				this._sliceClicked -= value;

				// Unsubscribes from the engine only after the last handler is removed. Removing a
				// handler that was never added leaves the delegate unchanged and causes no unhook.
				if (this._sliceClicked == null && oldHandler != null)
				{
					this.Implementation.SliceClicked -= this.OnSliceClicked;
				}
			}
		}
		#endregion //SliceClicked

		#region SliceEnter
		private void OnSliceEnter(object sender, Infragistics.Controls.Charts.FunnelSliceEventArgs args)
		{
			this.OnSliceEnter( (FunnelSliceEventArgs)WidgetUtilities.ToExternalObject(args) );
		}

		/// <summary>
		/// Raises event. See <see cref="SliceEnter"/> for more information.
		/// </summary>
		/// <param name="e">Event arguments</param>
		protected virtual void OnSliceEnter(FunnelSliceEventArgs e)
		{
			FunnelSliceEventHandler handler = this._sliceEnter;

			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Notifies user about <see cref="FunnelSlice"/> is entered.
		/// </summary>
		[LocalizedDescription("LD_UltraFunnelChart_E_SliceEnter")]
		public event FunnelSliceEventHandler SliceEnter
		{
			add
			{
				// Same first-handler and last-handler hookup rule as SliceClicked.
				FunnelSliceEventHandler oldHandler = this._sliceEnter;

				this._sliceEnter += value;

				if (this._sliceEnter != null && oldHandler == null)
				{
					this.Implementation.SliceEnter += this.OnSliceEnter;
				}
			}
			remove
			{
				FunnelSliceEventHandler oldHandler = this._sliceEnter;

				this._sliceEnter -= value;

				if (this._sliceEnter == null && oldHandler != null)
				{
					this.Implementation.SliceEnter -= this.OnSliceEnter;
				}
			}
		}
		#endregion //SliceEnter		

		#region SliceHover
		private void OnSliceHover(object sender, Infragistics.Controls.Charts.FunnelSliceEventArgs args)
		{
			this.OnSliceHover( (FunnelSliceEventArgs)WidgetUtilities.ToExternalObject(args) );
		}

		/// <summary>
		/// Raises event. See <see cref="SliceHover"/> for more information.
		/// </summary>
		/// <param name="e">Event arguments</param>
		protected virtual void OnSliceHover(FunnelSliceEventArgs e)
		{
			FunnelSliceEventHandler handler = this._sliceHover;

			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Notifies user about <see cref="FunnelSlice"/> is highlighted (but not entered)
		/// </summary>
		[LocalizedDescription("LD_UltraFunnelChart_E_SliceHover")]
		public event FunnelSliceEventHandler SliceHover
		{
			add
			{
				// Same first-handler and last-handler hookup rule as SliceClicked.
				FunnelSliceEventHandler oldHandler = this._sliceHover;

				this._sliceHover += value;

				if (this._sliceHover != null && oldHandler == null)
				{
					this.Implementation.SliceHover += this.OnSliceHover;
				}
			}
			remove
			{
				FunnelSliceEventHandler oldHandler = this._sliceHover;

				this._sliceHover -= value;

				if (this._sliceHover == null && oldHandler != null)
				{
					this.Implementation.SliceHover -= this.OnSliceHover;
				}
			}
		}
		#endregion //SliceHover

		#region SliceLeave
		private void OnSliceLeave(object sender, Infragistics.Controls.Charts.FunnelSliceEventArgs args)
		{
			this.OnSliceLeave( (FunnelSliceEventArgs)WidgetUtilities.ToExternalObject(args) );
		}

		/// <summary>
		/// Raises event. See <see cref="SliceLeave"/> for more information.
		/// </summary>
		/// <param name="e">Event arguments</param>
		protected virtual void OnSliceLeave(FunnelSliceEventArgs e)
		{
			FunnelSliceEventHandler handler = this._sliceLeave;

			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Notifies user about <see cref="FunnelSlice"/> is left.
		/// </summary>
		[LocalizedDescription("LD_UltraFunnelChart_E_SliceLeave")]
		public event FunnelSliceEventHandler SliceLeave
		{
			add
			{
				// Same first-handler and last-handler hookup rule as SliceClicked.
				FunnelSliceEventHandler oldHandler = this._sliceLeave;

				this._sliceLeave += value;

				if (this._sliceLeave != null && oldHandler == null)
				{
					this.Implementation.SliceLeave += this.OnSliceLeave;
				}
			}
			remove
			{
				FunnelSliceEventHandler oldHandler = this._sliceLeave;

				this._sliceLeave -= value;

				if (this._sliceLeave == null && oldHandler != null)
				{
					this.Implementation.SliceLeave -= this.OnSliceLeave;
				}
			}
		}
		#endregion //SliceLeave				
		#endregion //Event delegate wrappers

		#region Properties (not browsable)

		#region About
		/// <devdoc>
		/// Returns information about component.
		/// </devdoc>
		[DesignOnly(true)]
		[LocalizedDescription("LD_UltraFunnelChart_P_About")]
		[LocalizedCategory("LC_Design")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ParenthesizePropertyName(true)]
		[Editor(typeof(AboutDialogEditor), typeof(UITypeEditor))]
		public object About { get { return null; } }
		#endregion // About

		UltraLicense IUltraLicensedComponent.License
		{
			get
			{
				return this.license;
			}
		}
		#endregion // Properties (not browsable)

		#region Databinding

		#region Brushes
		#region Public

		/// <summary>
		/// Returns/sets the <see cref="BrushCollection"/> that this Chart's Series use for the inner parts of all the supported elements in the Win.DataVisualization Control
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		[LocalizedCategory("LC_Collection")]
		[LocalizedDescription("LD_UltraFunnelChart_P_Brushes")]
		public BrushCollection Brushes
		{
			get
			{
				if ( this.brushes == null )
				{
					// The collection is created lazily around the engine's own brushes. While
					// initializing, it is also recorded in brushesToSync for a later sync.
					this.brushes = new BrushCollection(this.Implementation.Brushes, this.SyncImmediately);
					if ( !this.SyncImmediately )
						this.brushesToSync.Add(this.brushes);
				}
				return this.brushes;
			}
			set
			{
				this.brushes = value;
				// The wrapper is kept, and the engine receives its Target collection, so later
				// edits through the wrapper reach the engine.
				this.Implementation.Brushes = this.brushes.Target;
			}
		}

		private BrushCollection DefaultBrushes
		{
			get
			{
				if ( this.defaultBrushes == null )
					this.defaultBrushes = new BrushCollection(this.Implementation.Connector.Controller.funnelView.GetDefBrushes(true));
				return this.defaultBrushes;
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s Brushes property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that Brushes will be serialized</returns>
		protected bool ShouldSerializeBrushes( )
		{
			// The collection is persisted only if it was created and differs from the view's
			// default brushes. A chart whose brushes were never touched writes nothing.
			return ( null != this.brushes ) && ( false == BrushCollection.IsSameAs( this.brushes, this.DefaultBrushes ) );
		}

		/// <summary>
		/// Sets the Brushes property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetBrushes()
		{
			// A clone is assigned so that later edits to Brushes never change the cached defaults
			// used for comparison.
			this.Brushes = this.DefaultBrushes.CloneInternal();
		}
		#endregion //Public
		#endregion //Brushes

		#region DataBinding
		#region DataSource

		/// <summary>
		/// Gets or sets a data source that populates the <see cref="UltraFunnelChart"/>.
		/// </summary>
		[RefreshProperties(RefreshProperties.All)]
		[AttributeProvider(typeof(IListSource))] 
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_UltraFunnelChart_P_DataSource")]
		public object DataSource
		{
			get
			{
				// When unbound, the source lives only on the engine's ItemsSource, so it is read
				// back from there rather than from the BoundListManager.
				if ( !this.isDataBound )
					return this.Implementation.ItemsSource;
				return this.BoundListManager.DataSource;
			}
			set
			{
				this.SetDataBinding( value, this.DataMember );
			}
		}
			
		/// <summary>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s DataSource property should be persisted.
		/// </summary>
		/// <returns>If true, indicates that DataSource will be serialized.</returns>
		protected bool ShouldSerializeDataSource()
		{
			// The field is checked instead of the property so that the designer asking about
			// serialization never creates a manager as a side effect.
			return this.boundListManager != null && this.BoundListManager.ShouldSerializeDataSource();
		}

		/// <summary>
		/// Sets the DataSource property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataSource()
		{
			// Only a bound chart owns a manager to reset. The engine's ItemsSource is cleared in
			// both cases.
			if ( this.isDataBound )
				this.BoundListManager.ResetDataSource();

			this.Implementation.ItemsSource = null;
		}
		#endregion //DataSource

		#region DataMember

		/// <summary>
		/// Gets or sets a table or a list of a cube in data source for which the chart will provide a view.
		/// </summary>
		[Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[RefreshProperties(RefreshProperties.All)]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_UltraFunnelChart_P_DataMember")]
		public string DataMember
		{
			get
			{
				// Reading DataMember goes through the BoundListManager property, which creates a
				// manager even when the chart is not data bound.
				return this.BoundListManager.DataMember;
			}
			set
			{
				// DataSource is read first, so changing only the member keeps the current source
				// and rebinds with it.
				this.SetDataBinding( this.DataSource, value );
			}
		}

		/// <summary>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s DataMember property should be persisted.
		/// </summary>
		/// <returns>If true, indicates that DataMember will be serialized.</returns>
		public bool ShouldSerializeDataMember()
		{
			// Same as ShouldSerializeDataSource: the field check avoids creating a manager only to
			// answer the question.
			return this.boundListManager != null && this.BoundListManager.ShouldSerializeDataMember();
		}

		/// <summary>
		/// Sets the DataMember property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataMember()
		{
			if ( this.isDataBound )
				this.BoundListManager.ResetDataMember();
		}
		#endregion //DataMember
		#endregion //DataBinding

		#region Outlines
		#region Public

		/// <summary>
		/// Returns/sets the collection of brushes used to draw the outline of each slice
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		[LocalizedCategory("LC_Collection")]
		[LocalizedDescription("LD_UltraFunnelChart_P_Outlines")]
		public BrushCollection Outlines
		{
			get
			{
				if ( this.outlines == null )
				{
					// Same lazy, deferred-while-initializing creation as Brushes.
					this.outlines = new BrushCollection(this.Implementation.Outlines, this.SyncImmediately);
					if ( !this.SyncImmediately )
						this.brushesToSync.Add(this.outlines);
				}				
				return this.outlines;
			}
			set
			{
				// Assigning the same instance again is skipped, so the engine is not handed the
				// same Target twice.
				if ( this.outlines != value )
				{
					this.outlines = value;

					this.Implementation.Outlines = this.outlines.Target;
				}
			}
		}

		private BrushCollection DefaultOutlines
		{
			get
			{
				if ( this.defaultOutlines == null )
					this.defaultOutlines = new BrushCollection(this.Implementation.Connector.Controller.funnelView.GetDefBrushes(true));
				return this.defaultOutlines;
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s Outlines property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that Outlines will be serialized</returns>
		protected bool ShouldSerializeOutlines( )
		{
			return ( null != this.outlines ) && ( false == BrushCollection.IsSameAs( this.outlines, this.DefaultOutlines ) );
		}

		/// <summary>
		/// Sets the Outlines property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public void ResetOutlines( )
		{
			// Cloned for the same reason as in ResetBrushes: the cached defaults must stay
			// unchanged.
			this.Outlines = this.DefaultOutlines.CloneInternal();
		}
		#endregion //Public
		#endregion //Outlines

		#region Other
		#region Non-Browsable

		#region BoundListManager
		internal BoundListManager BoundListManager
		{
			get
			{
				if (this.boundListManager == null)
					this.boundListManager = new BoundListManager(new FunnelChartBoundListOwner(this) as IBoundListOwner);
				return this.boundListManager;
			}
		}
		#endregion //BoundListManager

		#region IsDesignMode
		internal bool IsDesignMode
		{
			get { return this.DesignMode; }
		}
		#endregion //IsDesignMode

		#region IsInitializing
		internal bool IsInitializing
		{
			get { return this.isInitializing; }
		}
		#endregion //IsInitializing

		#region SyncImmediately
		/// <summary>
		/// Between BeginInit and EndInit, brush collections are created in deferred mode and
		/// tracked in brushesToSync. Outside that span they push changes straight to the engine.
		/// </summary>
		private bool SyncImmediately
		{
			get { return !this.IsInitializing; }
		}
		#endregion //SyncImmediately
		#endregion //Non-Browsable
		
		#region SetDataBinding

		/// <summary>
		/// Sets the binding between the **DataSource** and **DataMember** properties.
		/// </summary>
		/// <param name="dataSource">The **DataSource**.</param>
		/// <param name="dataMember">The **DataMember**.</param>
		public void SetDataBinding( object dataSource, string dataMember )
		{
			this.SetDataBindingHelper( dataSource, dataMember, false );
		}

		private void SetDataBindingHelper( object dataSource, string dataMember, bool forceUpdate )
		{
			// Passing a binding wrapper (IBindingList or IListSource) or any non-empty data member
			// sends the source through the BoundListManager. Everything else is handed to the
			// engine directly as a plain enumerable.
			if ( dataSource is System.ComponentModel.IBindingList ||
					dataSource is System.ComponentModel.IListSource ||
					!string.IsNullOrEmpty( dataMember ) )
			{
				// if the user supplied a wrapper object, we can assume that the user is explicitly implying that the control use databinding.
				//
				this.isDataBound = true;
				this.BoundListManager.SetDataBindingHelper( dataSource, dataMember, forceUpdate );
			}
			else
			{
				// On the unbound path, only null or an IEnumerable is accepted. Any other object
				// throws here, before any existing binding state is torn down.
				if ( null != dataSource && false == dataSource is System.Collections.IEnumerable )
					throw new ArgumentException(SR.GetString("SetDatabinding_ArgumentException"));

				// if there are any remnants of a bound list, destroy them.
				//
				if ( this.isDataBound )
				{
					this.BoundListManager.Dispose();
					this.boundListManager = null;
				}

				this.isDataBound = false;
				// A null dataSource reaches this line too, which clears the engine's items.
				this.Implementation.ItemsSource = (System.Collections.IEnumerable)dataSource;
			}
		}
		#endregion //SetDataBinding				
		#endregion Other
		#endregion Databinding	


		#region Dispose

		protected override void Dispose( bool disposing )
		{
			// The style handlers are detached and the tooltip objects are destroyed before the
			// base dispose. The fields are set to null so that a second Dispose skips them.
			this.DisposeStyles();
			if(this.tooltipContainer != null)
			{
				this.tooltipContainer.Destroy();
				this.tooltipContainer = null;
			}
			if(this.tooltipContent != null)
			{
				this.tooltipContent.Destroy();
				this.tooltipContent = null;
			}

			base.Dispose( disposing );
		}
		#endregion //Dispose

		#region OverridenProperties

		/// <summary>
		/// Gets or sets the font to apply to the text displayed by the control. (Overridden. Not Supported.)
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Font Font
		{
			// Hidden because label text is drawn from FontFamily, FontSize and FontStyle, not from
			// this property.
			get
			{
				return base.Font;
			}
			set
			{
				base.Font = value;
			}
		}

		/// <summary>
		/// Gets or sets the foreground color of the control. (Overridden. Not Supported.)
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Color ForeColor 
		{
			get
			{
				return base.ForeColor;
			}
			set
			{
				base.ForeColor = value;
			}
		}

		#endregion //OverridenProperties

		#region Event Handling

		#region OnHandleCreated

		/// <summary>
		/// Called when the handle has been initialized. 
		/// </summary>
		/// <param name="e"></param>
		protected override void OnHandleCreated(EventArgs e)
		{
		   
			base.OnHandleCreated(e);
		   
			// The proxy is sized again once the window handle exists, because the size recorded at
			// construction may differ from the final layout size.
			this.Proxy.OnResize(this.Width,this.Height);

		}

		#endregion OnHandleCreated

		#endregion //Event Handling

		#region Public Interface

		#region System.Componentmodel.ISupportINitialize Interface

		#region BeginINit

		/// <summary>
		/// Signals the object that initialization is starting. (Implemented)
		/// </summary>
		public void BeginInit()
		{
			// This flag only controls whether brush collections created meanwhile sync
			// immediately. No collection listed in brushesToSync is flushed here.
			this.isInitializing = true;
		}

		#endregion BeginINit

		#region EndIni
		/// <summary>
		/// Signals the object that initialization is complete. (Implemented)
		/// </summary>
		public void EndInit()
		{
			this.isInitializing = false;		   
			foreach (BrushCollection collection in this.brushesToSync)
				collection.SyncCachedBrushes();
		}
		#endregion EndIni		

		#endregion System.Componentmodel.ISupportINitialize Interface

		#endregion //Public Interface

		#region Tooltip vars

		#region TooltipContentUpdating
		/// <summary>
		/// Notifies the user when a tooltip contents are changing.
		/// </summary>
		[LocalizedDescription("LD_UltraFunnelChart_E_TooltipContentUpdating")]
		public event FunnelChartTooltipContentHandler TooltipContentUpdating
		{
			add
			{
				// The engine shows a tooltip only while its ToolTip is set. Any content handler,
				// or ShowDefaultTooltip, keeps the shared container attached.
				this.tooltipContentUpdating += value;
				if(this.tooltipContentUpdating != null)
				{
					this.tooltipContent.GetFunnelChartContent = this.tooltipContentUpdating;
					this.Implementation.ToolTip = this.tooltipContainer;
				}
			}
			remove
			{
				this.tooltipContentUpdating -= value;
				// The container is detached only when no content handler remains and
				// ShowDefaultTooltip is off. Either condition alone keeps it attached.
				if (this.tooltipContentUpdating == null)
				{
					this.tooltipContent.GetFunnelChartContent = null;
					if(!this.showDefaultTooltip)
					{
						this.Implementation.ToolTip = null;
					}
				}
				else
				{
					// Some handlers remain, so the content is pointed at the updated multicast
					// delegate.
					this.tooltipContent.GetFunnelChartContent = this.tooltipContentUpdating;
				}
			}
		}
		#endregion // TooltipContentUpdating
		
		#region Show Default ToolTip
		/// <summary>
		/// When current element does not have any contents for the tooltip
		/// this property indicates if current element should temporarily hosts tooltip container
		/// so it would use it to display default tooltips provide it by internals of
		/// infragistics
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_UltraFunnelChart_P_ShowDefaultTooltip")]
		public bool ShowDefaultTooltip
		{
			get
			{
				return this.showDefaultTooltip;
			}
			set
			{
				if(this.showDefaultTooltip != value)
				{
					this.showDefaultTooltip = value;
					// Turning this on always attaches the container. Turning it off detaches it
					// only if no TooltipContentUpdating handler still needs it.
					if(this.showDefaultTooltip)
					{
						this.Implementation.ToolTip = this.tooltipContainer;
					}
					else
					{
						if(this.tooltipContentUpdating == null)
						{
							this.Implementation.ToolTip = null;
						}
					}
				}
			}
		}

		/// <devdoc>
		/// Indicates whether the <see cref="UltraFunnelChart"/>'s ShowDefaultTooltip property should be persisted. 
		/// </devdoc>
		/// <returns>If true, indicates that ShowDefaultTooltip will be serialized</returns>
		protected bool ShouldSerializeShowDefaultTooltip( )
		{
			return this.showDefaultTooltip;
		}

		/// <summary>
		/// Sets the ShowDefaultTooltip property to its default value.
		/// </summary>
		public void ResetShowDefaultTooltip( )
		{
			this.ShowDefaultTooltip = false;
		}
		#endregion // Show Default ToolTip
		#endregion // Tooltip vars

		#region Legend names

		string ILegendOwner.Name
		{
			get
			{
				// Both legend interfaces report the control's own Name.
				return base.Name;
			}
		}

		string ILegendSeries.Name
		{
			get
			{
				return base.Name;
			}
		}
		#endregion // Legend names
	}
}
