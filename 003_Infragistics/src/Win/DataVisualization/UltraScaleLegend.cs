using System;

using System.Drawing;
using System.Windows.Forms;
using Infragistics.Controls.Charts;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.Portable;
using Infragistics.Licensing;
using System.IO;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Defines a legend that renders a visual and also a text display 
    /// of the value represented by the visual.
    /// </summary>
	[ToolboxBitmap( typeof( UltraLegend ), "ToolboxBitmaps.CLR4.UltraScaleLegend.png" )]
	[DefaultProperty("Series")]
	[ToolboxItem(true), LicenseProvider(typeof(UltraLicenseProvider))]
    [UltraLicense("UltraScaleLegend")]
    public class UltraScaleLegend : LegendBase, IUltraLicensedComponent
	{
        #region Members
        UltraLicense license;
 
        #endregion Members

        #region Properties
        
		#region Private Properties

		internal NonRenderingComponentProxy Proxy { get; set; }


		#endregion // Private Properties

		#region Public Properties

        #region AutoSize
        /// <summary>
        /// Indicates whether the control should be the size of its parent.
        /// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DefaultValue(false), EditorBrowsable(EditorBrowsableState.Never)]
		public override bool AutoSize
		{
			get
			{
				return base.AutoSize;
			}
			set
			{
				base.AutoSize = value;
			}
		}
		#endregion AutoSize

		#endregion // Public Properties

        #endregion Properties
        
		#region Methods

        #region Overrides

        #region OnPaint
		protected override void OnPaint(PaintEventArgs e)
		{
            // Rendering needs a window handle. Before one exists only the base paint runs.
            if (this.IsHandleCreated)
				this.DoRender();

			base.OnPaint(e);
		}
		#endregion //OnPaint

		#region InitLayout
		/// <summary>
		/// Called before a control is subjected to the layout process to give it a chance to initialize any layout sensitive state which may be required.
		/// </summary>
		protected override void InitLayout()
		{
			base.InitLayout();
			
			// Runs after the base layout setup and forces AutoSize off. The hidden AutoSize
			// override keeps designers from turning it back on.
			base.AutoSize = false;
		}
		#endregion //InitLayout

        #region DoRender
		private void DoRender()
		{
			// Errors from rendering go to OnRenderError instead of leaving OnPaint. The default
			// handler ignores them.
			try
			{
                this.OnRender();

                if (null != this.Proxy)
                    this.Proxy.OnRender();

			}
			catch (Exception ex)
			{
				this.OnRenderError(ex);
			}
		}
		#endregion // DoRender

        #region OnHandleCreated
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            // No null check is needed here because the constructor always sets Proxy before a
            // handle can exist.
            this.Proxy.OnResize(this.Width, this.Height);
        }

        #endregion //OnHandleCreated

        #region OnRender
        /// <summary>
        /// Called when the control should be rendered. To force the control to be re-drawn
        /// use the Render method.
        /// </summary>
        /// <remarks>
        /// Implementation of this method is optional and does nothing if a derived class 
        /// does not override it to provide custom. Simple and composite content items 
        /// derive rendering logic. 
        /// </remarks>
        protected virtual void OnRender()
        {
        }
        #endregion // OnRender

        #region OnRenderError
        /// <summary>
        /// Called if an exception is raised while performing an element's rendering.
        /// </summary>
        /// <param name="ex">The exception object</param>
        protected virtual void OnRenderError(Exception ex)
        {
        }
        #endregion // OnRenderError

        #region OnResize
        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);

            // Guarded because resize can fire during base construction, before
            // OnCreateImplementation has set Proxy.
            if (null != this.Proxy)
                this.Proxy.OnResize(this.Width, this.Height);
        }
        #endregion //OnResize

        #endregion // Overrides    
    
		#region ChartType

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="UltraScaleLegend"/> class. 
        /// </summary>
        public UltraScaleLegend() : this(new Infragistics.Controls.Charts.ScaleLegend())
        {

        }

        internal UltraScaleLegend(Infragistics.Controls.Charts.ScaleLegend impl)
            : base(impl)
        {
            try
            {
                // A missing license file is ignored and the license stays null.
                this.license = LicenseManager.Validate(typeof(UltraScaleLegend), this) as UltraLicense;
            }
            catch (FileNotFoundException)
            {
            }

            this.OnCreateImplementation();
        }

        #endregion // Constructor

        #region Implementation

        /// <summary>
        /// Returns the view associated with the chart.
        /// </summary>
        internal Infragistics.Controls.Charts.ScaleLegend Implementation
        {
            get
            {
                return (Infragistics.Controls.Charts.ScaleLegend)this._implementation;
            }
        }

		#endregion // Implementation

		#region OnCreateImplementation

		private void OnCreateImplementation( )
		{
            // The proxy is created and sized first so the container is given correct dimensions.
            this.Proxy = new NonRenderingComponentProxy(this);
			this.Proxy.OnResize(this.Width, this.Height);

            // This factory has to be installed before ProvideContainer so the legend content is
            // hosted in a CompositeContentProxy that is shown as soon as it is made.
            this.Implementation.View.ViewManager.CreateLegendContainer = delegate()
                {
                    CompositeContentProxy proxy = new CompositeContentProxy(this);
                    proxy.EnsureShown();
                    return proxy;
                };
			this.Implementation.ProvideContainer(this.Proxy);
		}
		#endregion // OnCreateImplementation

		#region Reset 

		/// <summary>
		/// Resets the appearance related properties to their default value
		/// </summary>
		public override void Reset()
		{
            base.Reset();
		}

		#endregion 

		#endregion // ChartType

		#region Overriden Properties

		#region About

		/// <summary>
		/// Returns assembly information.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), LocalizedCategory("LC_Design"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), LocalizedDescription("LD_UltraScaleLegend_P_About")]
		[ParenthesizePropertyName(true), DesignOnly(true), Editor(typeof(AboutDialogEditor), typeof(UITypeEditor))]
		public object About { get { return null; } }
		#endregion // About

		#endregion // Overriden Properties

		#endregion // Methods


        UltraLicense IUltraLicensedComponent.License
        {
            get { return this.license; }
        }
    }
}
