using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;
using Infragistics.Licensing;
using System.IO;
using Infragistics.Portable.Charts.VisualData;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a chart that displays values in slices of a circle where each slice represents the percentage of the whole. 
	/// </summary>
	/// <seealso cref="RingSeries"/>
	[ToolboxBitmap( typeof( UltraDoughnutChart ), "ToolboxBitmaps.CLR4.UltraDoughnutChart.png" )]
	[Designer("Infragistics.Win.DataVisualization.Design.DVBaseControlDesigner, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb")]
    [ToolboxItem(true)]
    [DefaultProperty("Series")]
    [DefaultEvent("SliceClick")]
    [LicenseProvider(typeof(UltraLicenseProvider))]
    [UltraLicense("UltraDoughnutChart")]    
    public class UltraDoughnutChart : DVBaseControl, ISupportInitialize, Infragistics.Controls.Charts.ILegendOwner, IWidgetExternalObject, IUltraLicensedComponent
	{
		#region  Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="UltraDoughnutChart"/> class. 
		/// </summary>
		public UltraDoughnutChart() : this(new XamDoughnutChart())
		{ }

		/// <summary>
		/// Both constructors end up here. The license is checked first, then the implementation is
		/// linked back to this control before any container is created.
		/// </summary>
		internal UltraDoughnutChart(XamDoughnutChart impl) 
		{
            try
            {
                // A missing license file throws FileNotFoundException, which is caught so the
                // control can still be built; the license then stays null.
                this.license = LicenseManager.Validate(typeof(UltraDoughnutChart), this) as UltraLicense;
            }
            catch (FileNotFoundException)
            {
            }

			_implementation = impl;
			// Back-reference so the implementation can find its Windows Forms wrapper.
			_implementation.ExternalObject = this;

            // Needs _implementation to be assigned already, because it calls ProvideContainer on
            // it.
            this.OnCreateImplementation();
		}

        #endregion // Constructor

        #region Overrides
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            //after the handle is created, resize the content
            Proxy.OnResize(Width, Height);
        }
        #endregion
        #region ChartType

        #region AllowSliceExplosion
        /// <summary>
		/// Specifies if multiple <see cref="Slice"/>s can be exploded
		/// </summary>
		[LocalizedCategory("LC_Behavior"), LocalizedDescription("LD_UltraDoughnutChart_P_AllowSliceExplosion")]
		public bool AllowSliceExplosion
		{
			get
			{
				return Implementation.AllowSliceExplosion;
			}
			set
			{
				Implementation.AllowSliceExplosion = value;
			}
		}

		/// <summary>
		/// Determines whether the <see cref="AllowSliceExplosion"/> property should be serialized for this object.
		/// </summary>
		protected bool ShouldSerializeAllowSliceExplosion()
		{
			// The default is true, so only false gets serialized.
			return this.AllowSliceExplosion != true;
		}

		/// <summary>
		/// Resets the <see cref="AllowSliceExplosion"/> property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetAllowSliceExplosion()
		{
			this.AllowSliceExplosion = true;
		}
		#endregion AllowSliceExplosion

		#region AllowSliceSelection

		/// <summary>
		/// Specifies if multiple <see cref="Slice"/>s can be selected
		/// </summary>
		[LocalizedCategory("LC_Behavior"), LocalizedDescription("LD_UltraDoughnutChart_P_AllowSliceSelection")]
		public bool AllowSliceSelection
		{
			get
			{
				return Implementation.AllowSliceSelection;
			}
			set
			{
				Implementation.AllowSliceSelection = value;
			}
		}

		/// <summary>
		/// Determines whether the <see cref="AllowSliceSelection"/> property should be serialized for this object.
		/// </summary>
		protected bool ShouldSerializeAllowSliceSelection()
		{
			// The default is true, so only false gets serialized.
			return this.AllowSliceSelection != true;
		}

		/// <summary>
		/// Resets the <see cref="AllowSliceSelection"/> property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetAllowSliceSelection()
		{
			this.AllowSliceSelection = true;
		}

		#endregion // AllowSliceSelection

		/// <summary>
		/// Returns the view associated with the chart.
		/// </summary>
		internal Infragistics.Controls.Charts.XamDoughnutChart Implementation
		{
			get
			{
				return _implementation;
			}
		}

		#region InnerExtent

		/// <summary>
		/// Returns or sets a value between 0 and 99, indicating the percent of inner hole radius to the overall space left once the legend and margins are accounted for.
		/// </summary>
		[LocalizedCategory("LC_Behavior"), LocalizedDescription("LD_UltraDoughnutChart_P_InnerExtent")]
		public double InnerExtent
		{
			get
			{
				return this.Implementation.InnerExtent;
			}
			set
			{
				this.Implementation.InnerExtent = value;
			}
		}

		/// <summary>
		/// Determines whether the <see cref="InnerExtent"/> property should be serialized for this object.
		/// </summary>
		protected bool ShouldSerializeInnerExtent()
		{
			// The default is 40, so any other value is serialized. The comparison is exact, so a
			// value such as 40.0000001 still counts as changed.
			return this.InnerExtent.Equals(40.0) == false;
		}

		/// <summary>
		/// Resets the <see cref="InnerExtent"/> property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetInnerExtent()
		{
			this.InnerExtent = 40.0;
		}

		#endregion //InnerExtent

		#region IsSurfaceInteractionDisabled


		/// <summary>
		/// Returns/sets a boolean value indicating whether user interactions with the surface are disabled.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// This property should be used to indicate if user interactions with the chart and its visual elements should be disabled. For example, if the chart is used to make a read only dashboard which cannot be interacted with, this property should be set to true.
		/// </p>
		/// </remarks>
		/// <p class="note"><b>Note:</b> This includes elements on the chart such as markers, the legend, axes, etc.</p>
		[LocalizedCategory("LC_Misc"), LocalizedDescription("LD_UltraDoughnutChart_P_IsSurfaceInteractionDisabled")]
		public bool IsSurfaceInteractionDisabled
		{
			get { return this.Implementation.IsSurfaceInteractionDisabled; }
			set { this.Implementation.IsSurfaceInteractionDisabled = value; }
		}

		/// <summary>
		/// Determines whether the <see cref="IsSurfaceInteractionDisabled"/> property should be serialized for this object.
		/// </summary>
		protected bool ShouldSerializeIsSurfaceInteractionDisabled()
		{
			// The default is false, so only true gets serialized.
			return this.IsSurfaceInteractionDisabled;
		}

		/// <summary>
		/// Resets the <see cref="IsSurfaceInteractionDisabled"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsSurfaceInteractionDisabled()
		{
			this.IsSurfaceInteractionDisabled = false;
		}

		#endregion // IsSurfaceInteractionDisabled

		#region IWidgetExternalObject Members

		object IWidgetExternalObject.InternalObject
		{
			get { return this.Implementation; }
		}

		#endregion

		#region ExportVisualData
		/// <summary>
		/// Returns the data which can be used to completely recreate the visuals of this element.
		/// </summary>
		public DoughnutChartVisualData ExportVisualData()
		{
			return this.Implementation.ExportVisualData();
		}
		#endregion ExportVisualData

		#region Flush

		/// <summary>
		/// Renders any pending changes to display.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// In most cases this is called automatically at certain times in the lifecycle of a chart to 
		/// ensure the visuals are drawn including after the control is first created and after certain 
		/// actions such as changes to chart properties or updated data values. In rare cases it may be desirable to call this directly.
		/// </para>
		/// </remarks>
		public void Flush()
		{
			this.Implementation.Flush();
		}

		#endregion //Flush

		#region GetCenterCoordinates

		/// <summary>
		/// Returns the coordinates in control space of the center of the doughnut circle.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This is applicable in situations when multiple concentric rings make up the center hole area and the hole is transparent.
		/// </para>
		/// </remarks>
		/// <returns>The coordinates of the center of the doughnut circle</returns>
		public Point GetCenterCoordinates()
		{
			return DVAPIConverters.ConvertPoint(this.Implementation.GetCenterCoordinates());
		}

		#endregion //GetCenterCoordinates

		#region GetHoleRadius

		/// <summary>
		/// Returns the hole radius in pixels.
		/// </summary>
		/// <returns>the radius of the hole in pixels</returns>
		public double GetHoleRadius()
		{
			return this.Implementation.GetHoleRadius();
		}

		#endregion //GetHoleRadius

		#region OnCreateImplementation

		private void OnCreateImplementation()
		{
            base.BackColor = Color.White;

            // The proxy has to exist and be sized before ProvideContainer, or the container would
            // start out with the wrong dimensions.
            base.Proxy = new GDIComponentProxy(this);
			// set the width/height so later we don't create the container with incorrect values
			Proxy.OnResize(this.Width, this.Height);

			// create the container
			this.Implementation.ProvideContainer(Proxy);

            // initialize externals
            if (DataContextExternalConversions.Implementation == null)
                DataContextExternalConversions.Implementation = new WFChartExternalConversions();
        }

        #endregion

        #region Reset 

        /// <summary>
		/// Resets the appearance related properties to their default value
		/// </summary>
		public virtual void Reset()
		{
			// Only these four properties are reset. SelectedStyle and Series are left as they are.
			this.ResetAllowSliceExplosion();
			this.ResetAllowSliceSelection();
			this.ResetInnerExtent();
			this.ResetIsSurfaceInteractionDisabled();
		}

		#endregion 


		#endregion ChartType

		#region HoleDimensionsChnaged
        /// <summary> 
        /// Obsolete. Use <see cref="HoleDimensionsChanged"/>, instead.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Obsolete("This event is obsolete. Use HoleDimensionsChanged, instead")]
        public event HoleDimensionsChangedEventHandler HoleDimensionsChnaged
        {
            add
            {
                // The internal event is hooked only when the first handler is added, so it is
                // never subscribed twice.
                HoleDimensionsChangedEventHandler oldValue = _holeDimensionsChanged;
                _holeDimensionsChanged += value;
                // Both this obsolete event and HoleDimensionsChanged share the same delegate
                // field, so handlers added through either one are raised together.
                if (null != _holeDimensionsChanged && null == oldValue)
                    this.Implementation.HoleDimensionsChanged += new Infragistics.Controls.Charts.HoleDimensionsChangedEventHandler(OnHoleDimensionsChanged);
            }
            remove
            {
                HoleDimensionsChangedEventHandler oldValue = _holeDimensionsChanged;
                _holeDimensionsChanged -= value;
                // The internal event is unhooked only when the last handler goes away. Removing a
                // new delegate instance works because delegates with the same target and method
                // compare equal.
                if (null == _holeDimensionsChanged && null != oldValue)
                    this.Implementation.HoleDimensionsChanged -= new Infragistics.Controls.Charts.HoleDimensionsChangedEventHandler(OnHoleDimensionsChanged);
            }
        }
        #endregion //HoleDimensionsChnaged

        #region Overriden Properties

		#region About

		/// <summary>
		/// Returns assembly information.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), LocalizedCategory("LC_Design"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), LocalizedDescription("LD_UltraDoughnutChart_P_About")]
		[ParenthesizePropertyName(true), DesignOnly(true), Editor(typeof(AboutDialogEditor), typeof(UITypeEditor))]
		public object About { get { return null; } }
		#endregion // About

		#region Font

		/// <summary>
		/// Returns or sets the font to be used to render text.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public override Font Font
		{
			get
			{
				return base.Font;
			}
			set
			{
				base.Font = value;
			}
		}
		#endregion // Font

		#region ForeColor

		/// <summary>
		/// Returns or sets the default text color.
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
		#endregion // ForeColor

		#endregion // Overriden Properties

		#region ISupportInitialize Members

		public void BeginInit()
		{
			// Only sets a flag. The bound list owners read IsInitializing through the chart and
			// hold off until EndInit.
			this.isInitializing = true;
		}

		/// <summary>
		/// Series are notified after the flag is cleared, so any binding they start in OnEndInit
		/// sees the chart as ready.
		/// </summary>
		public void EndInit()
		{
			this.isInitializing = false;

			// OnEndInit for all series to update the context
			foreach (RingSeriesBase ser in this.Series)
				ser.OnEndInit();
		}

		#endregion
        #region Overriden Methodss
        #region OnSliceClick
        private void OnSliceClick(object sender, Infragistics.Controls.Charts.SliceClickEventArgs e)
        {
            // The field is copied to a local so a handler removed during the call cannot turn the
            // delegate null between the check and the invoke.
            DoughnutSliceClickEventHandler eh = this._sliceClick;
            if (null != eh)
            {
                // The internal event args are wrapped together with the Series collection for
                // public handlers. The protected virtual OnSliceClick overload is never called
                // from here.
                DoughnutSliceClickEventArgs args = new DoughnutSliceClickEventArgs(e, this.Series);
                eh(this, args);
            }
        }
        /// <summary>
        /// Use to provide custom logic for when the SliceClick event occurs.
        /// </summary>
        protected virtual void OnSliceClick(SliceClickEventArgs e)
        {
        }
        #endregion OnSliceClick

        #region OnHoleDimensionsChanged

        private void OnHoleDimensionsChanged(object sender, Infragistics.Controls.Charts.HoleDimensionsChangedEventArgs e)
        {
            // Converts the internal args into their external wrapper and then goes through the
            // overridable method.
            this.OnHoleDimensionsChanged((HoleDimensionsChangedEventArgs)WidgetUtilities.ToExternalObject(e));
        }

        /// <summary>
        /// Called when the <see cref="HoleDimensionsChanged"/> event occurs.
        /// </summary>
        /// <param name="e">The <b>EventArgs</b> for the event.</param>
        protected virtual void OnHoleDimensionsChanged(HoleDimensionsChangedEventArgs e)
        {
            HoleDimensionsChangedEventHandler eh = this._holeDimensionsChanged;
            if (null != eh)
            {
                eh(this, e);
            }
        }
        #endregion OnHoleDimensionsChanged

        #region Dispose
        /// <summary>
		/// Releases resources used.
		/// </summary>
		/// <param name="disposing">True to dispose all resources and false to dispose only unmanaged</param>
		protected override void Dispose(bool disposing)
		{
			// Unhooks from a style the caller may still hold, so that style no longer keeps this
			// chart alive or pushes changes to it.
			if (null != this.selectedStyle)
				this.selectedStyle.PropertyChanged -= new PropertyChangedEventHandler(this.SelectedStyle_PropertyChanged);

			base.Dispose(disposing);
		}
		#endregion //Dispose
        #endregion // Overriden Methodss

        #region Properties

        #region Public Properties

        #region SelectedStyle

        //You have to use DesignerSerializationVisibility.Content for nested styles.
        /// <summary>
		/// Returns a <see cref="Style"/> object that specified the default <see cref="RingSeriesStyle"/> to be applied to the selected <see cref="Slice"/>s.
		/// </summary>
		/// <remarks>
		/// <p class="body">The properties of the <b>Style</b> object set the new style.
		/// If <b>SelectedStyle</b> is null, the <see cref="RingSeries.SelectedStyle"/> will be used instead.</p> 
		/// </remarks>
		/// <seealso cref="RingSeriesStyle"/>
		/// <seealso cref="RingSeries.Style"/>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), LocalizedCategory("LC_Appearance"), LocalizedDescription("LD_UltraDoughnutChart_P_SelectedStyle")]
		public Style SelectedStyle
		{
			get
			{
				// Creating the style on first read means a chart that never touches it has nothing
				// to serialize. Once it has been read, ShouldSerializeSelectedStyle returns true.
				if (null == this.selectedStyle)
				{
					this.selectedStyle = new Style();
					this.selectedStyle.PropertyChanged += new PropertyChangedEventHandler(this.SelectedStyle_PropertyChanged);
				}
			
				return this.selectedStyle;
			}
			set
			{
				if (this.selectedStyle != value)
				{
					// Detaches from the old style before swapping, so edits made to it later no
					// longer reach the implementation.
					if (null != this.selectedStyle)
						this.selectedStyle.PropertyChanged -= new PropertyChangedEventHandler(this.SelectedStyle_PropertyChanged);

					this.selectedStyle = value;

					// The implementation gets a converted snapshot, not the live object. Later
					// edits reach it only through SelectedStyle_PropertyChanged.
					this.Implementation.SelectedStyle = null == this.selectedStyle ? null : this.selectedStyle.ToStyle();

					if (null != value)
						this.selectedStyle.PropertyChanged += new PropertyChangedEventHandler(this.SelectedStyle_PropertyChanged);
				}
			}
		}

		/// <summary>
		/// Determines whether the <see cref="SelectedStyle"/> property should be serialized for this object.
		/// </summary>
		protected bool ShouldSerializeSelectedStyle()
		{
			return null != this.selectedStyle;
		}

		/// <summary>
		/// Resets the <see cref="SelectedStyle"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSelectedStyle()
		{
			this.SelectedStyle = null;
		}

		#endregion // SelectedStyle

        #region Series
        /// <summary>
		/// Returns a collection of <see cref="RingSeriesBase"/> objects that determine what data to plot. 
		/// </summary>
		/// <seealso cref="RingSeriesBase"/>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), LocalizedCategory("LC_Collection"), LocalizedDescription("LD_UltraDoughnutChart_P_Series")]
		public RingSeriesCollection Series
		{
			get
			{
				// The collection is created lazily and tied to this chart.
				if (this.series == null)
					this.series = new RingSeriesCollection(this);

				return this.series;
			}
		}

		/// <summary>
		/// Determines whether the <see cref="Series"/> property should be serialized for this object.
		/// </summary>
		protected bool ShouldSerializeSeries()
		{
			// An unread or empty collection is not serialized.
			return (null != series) && (series.Count > 0);
		}

		/// <summary>
		/// Resets the <see cref="Series"/> property to its default value.
		/// </summary>
		public void ResetSeries()
		{
			// Clears only when there is something to clear, so the collection is not created just
			// to be reset.
			if (this.ShouldSerializeSeries())
				series.Clear();
		}

		#endregion // Series

		#endregion // Public Properties

		#region Internal Properties

		internal bool IsInitializing
		{
			get { return this.isInitializing; }
		}

		internal bool IsDesignMode
		{
			get { return this.DesignMode; }
		}
		
		#endregion // Internal Properties

		#region Private Properties

		#region Private Properties

		#endregion // Private Properties

		#endregion // Private Properties
        #endregion //Properties

        #region Events

        #region SliceClick
        /// <summary>
		/// Occurs when the user clicks on a <see cref="Slice"/>
		/// </summary>
		[LocalizedDescription("LD_UltraDoughnutChart_E_SliceClick")]
		public event DoughnutSliceClickEventHandler SliceClick
		{
			add
			{
				DoughnutSliceClickEventHandler oldValue = this._sliceClick;
				// The implementation event is subscribed once, on the first handler, and
				// unsubscribed on the last; the null checks before and after the change detect
				// those transitions.
				this._sliceClick += value;

				if (null != this._sliceClick && null == oldValue)
					this.Implementation.SliceClick += new Infragistics.Controls.Charts.SliceClickEventHandler(this.OnSliceClick);

			}
			remove
			{
				DoughnutSliceClickEventHandler oldValue = this._sliceClick;
				this._sliceClick -= value;

				if (null == this._sliceClick && null != oldValue)
					this.Implementation.SliceClick -= new Infragistics.Controls.Charts.SliceClickEventHandler(this.OnSliceClick);

			}
		}
		#endregion //SliceClick

        #region HoleDimensionsChanged
        /// <summary>
        /// Occurs when the dimensions of the hole change.
        /// </summary>
        [LocalizedDescription("LD_UltraDoughnutChart_E_HoleDimensionsChanged")]
        public event HoleDimensionsChangedEventHandler HoleDimensionsChanged
        {
            add
            {
                HoleDimensionsChangedEventHandler oldValue = _holeDimensionsChanged;
                _holeDimensionsChanged += value;
                if (null != _holeDimensionsChanged && null == oldValue)
                    this.Implementation.HoleDimensionsChanged += new Infragistics.Controls.Charts.HoleDimensionsChangedEventHandler(OnHoleDimensionsChanged);
            }
            remove
            {
                HoleDimensionsChangedEventHandler oldValue = _holeDimensionsChanged;
                _holeDimensionsChanged -= value;
                if (null == _holeDimensionsChanged && null != oldValue)
                    this.Implementation.HoleDimensionsChanged -= new Infragistics.Controls.Charts.HoleDimensionsChangedEventHandler(OnHoleDimensionsChanged);
            }
        }
        #endregion HoleDimensionsChanged

        #endregion // Events

        #region Members

        private bool isInitializing;

        private RingSeriesCollection series;
        /// <summary>
        /// Stores the value of the SelectedStyle property
        /// </summary>
        private Style selectedStyle;

        private HoleDimensionsChangedEventHandler _holeDimensionsChanged;
        private DoughnutSliceClickEventHandler _sliceClick;

        internal readonly XamDoughnutChart _implementation;

        private UltraLicense license;

        #endregion // Members

		#region Handlers

        #region SelectedStyle_PropertyChanged

        /// <summary>
        /// Converts the whole style again on every change to any of its properties.
        /// </summary>
        private void SelectedStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// This handler is attached only while selectedStyle is non-null, so the field can be
			// dereferenced here.
			Implementation.SelectedStyle = this.selectedStyle.ToStyle();
		}
		#endregion //SelectedStyle_PropertyChanged 

		#endregion // Handlers

        #region ILegendOwner Members

        string Infragistics.Controls.Charts.ILegendOwner.Name { get { return Name; } }

        #endregion

        #region IUltraLicensedComponent Members

        UltraLicense IUltraLicensedComponent.License
        {
            get
            {
                return this.license;
            }
        }

        #endregion
    }
}
