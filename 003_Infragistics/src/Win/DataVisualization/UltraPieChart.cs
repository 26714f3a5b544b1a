using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Infragistics.Controls.Charts;
using Infragistics.Licensing;
using System.IO;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a chart that displays values in slices of a circle where each slice represents the percentage of the whole. 
    /// </summary>
    /// <seealso cref="Series"/>
    [ToolboxBitmap(typeof(UltraPieChart), "ToolboxBitmaps.CLR4.UltraPieChart.png")]
    [Designer("Infragistics.Win.DataVisualization.Design.DVBaseControlDesigner, Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb")]
    [ToolboxItem(true), DefaultProperty("DataSource"), DefaultEvent("SliceClick")]
    [LicenseProvider(typeof(UltraLicenseProvider))]
    [UltraLicense("UltraPieChart")]
	public class UltraPieChart : PieChartBase, IUltraLicensedComponent
	{
        #region Overrides

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            //after the handle is created, resize the content
            Proxy.OnResize(this.Width, this.Height);
        }

        #region Overriden Properties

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
        #endregion //Overrides		

        #region ChartType

        #region Constructor
        /// <summary>
		/// Initializes a new instance of the <see cref="UltraPieChart"/> class. 
		/// </summary>
		public UltraPieChart() : this(new XamPieChart())
		{ }

        /// <summary>
        /// The base class stores impl in _implementation; Implementation casts it back to
        /// XamPieChart.
        /// </summary>
        internal UltraPieChart(XamPieChart impl) : base(impl) 
		{
            try
            {
                // A missing license file is ignored and the license stays null.
                this.license = LicenseManager.Validate(typeof(UltraPieChart), this) as UltraLicense;
            }
            catch (FileNotFoundException)
            {
            }

            // Runs after the base constructor, so _implementation is already set.
            this.OnCreateImplementation();
		}

        #endregion // Constructor

        #region Implementation
        /// <summary>
        /// Returns the view associated with the chart.
        /// </summary>
        internal Infragistics.Controls.Charts.XamPieChart Implementation
        {
            get
            {
                // Only valid because both constructors pass a XamPieChart to the base.
                return (Infragistics.Controls.Charts.XamPieChart)this._implementation;
            }
        }
        #endregion // Implementation

        #region OnCreateImplementation

        private void OnCreateImplementation()
        {
            base.BackColor = Color.White;

            // The proxy is created and sized before ProvideContainer so the container starts out
            // with the control's current size.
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
        public override void Reset()
        {
            base.Reset();
        }

        #endregion 

        #endregion ChartType

        #region Overriden Properties

        #region About

        /// <summary>
        /// Returns assembly information.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), LocalizedCategory("LC_Design"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), LocalizedDescription("LD_UltraPieChart_P_About")]
        [ParenthesizePropertyName(true), DesignOnly(true), Editor(typeof(AboutDialogEditor), typeof(UITypeEditor))]
        public object About { get { return null; } }
        #endregion // About

        #endregion // Overriden Properties

        #region IUltraLicensedComponent Members

        private UltraLicense license;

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
