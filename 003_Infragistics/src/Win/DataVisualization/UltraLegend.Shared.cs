using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Infragistics.Licensing;
namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a legend that shows proxy images of series in a <see cref="DataChart"/> plot area. Use <b>UltraLegend</b> when you need to display the proxy images of the series on a separate form.
	/// </summary>
	[ToolboxItem(true)]
	[ToolboxBitmap(typeof(UltraLegend), "ToolboxBitmaps.CLR4.UltraLegend.png")]
	[DefaultProperty("Series")]
	[LicenseProvider(typeof(UltraLicenseProvider))]
    [UltraLicense("UltraLegend")]
	public sealed class UltraLegend : LegendBase, IUltraLicensedComponent
	{
		#region Constructor

		/// <exclude/>
		public UltraLegend()
            : this(new Controls.Charts.Legend())
		{
		}

        /// <summary>
        /// The public constructor always passes a new legend implementation; this overload lets
        /// internal code supply one, and the base class stores it before the license check and
        /// container setup run.
        /// </summary>
        internal UltraLegend(Controls.Charts.Legend impl)
            : base(impl)
		{
            try
            {
                // A missing license file is swallowed so the control can still be constructed; in
                // that case license stays null and the License property returns null.
                this.license = LicenseManager.Validate( typeof( UltraLegend ), this ) as UltraLicense;
            }
            catch ( System.IO.FileNotFoundException ) { }
            OnCreateImplementation();
		}

		#endregion Constructor

        #region Private Members

        private UltraLicense license;


        internal Controls.Charts.Legend Implementation
        {
            get
            {
                return (Controls.Charts.Legend)_implementation;
            }
        }

        private void OnCreateImplementation()
        {
            // The factory must be assigned before ProvideContainer is called, so that when the
            // view asks for a legend container it gets a proxy bound to this control and already
            // shown.
            Implementation.View.ViewManager.CreateLegendContainer =
                () =>
                {
                    CompositeContentProxy proxy = new CompositeContentProxy(this);
                    proxy.EnsureShown();
                    return proxy;
                };
            // Passing null leaves the choice of container to the view manager, which then uses the
            // factory set just above.
            Implementation.ProvideContainer(null);
        }

        #endregion Private Members
        #region Public Members

        #region Orientation

        private Orientation orientation = Orientation.Vertical;

        /// <summary>
        /// Gets/sets the orientation of the Legend.
        /// </summary>
        [LocalizedDescription("LD_UltraLegend_P_Orientation")]
        [LocalizedCategory("LC_Behavior")]
        public Orientation Orientation
        {
            get { return this.orientation; }
            set
            {
                // Only a real change is pushed to the view, so setting the same orientation again
                // does no layout work.
                if (this.orientation != value)
                {
                    this.orientation = value;
                    Implementation.View.SetOrientation(value);
                }
            }
        }


        /// <summary>
        /// Determines whether to serialize the property value by the VS designer.
        /// </summary>
        /// <returns>True if the value should be serialized; otherwise false.</returns>
        protected bool ShouldSerializeOrientation()
        {
            // Vertical is the field's initial value, so only a horizontal orientation is written
            // by the designer.
            return this.Orientation != Orientation.Vertical;
        }

        /// <summary>
        /// Resets the property value to the default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOrientation()
        {
            this.Orientation = Orientation.Vertical;
        }

        #endregion Orientation
        #endregion Public Members

        #region Overrides

        #region Reset

        /// <summary>
        /// Resets the control to its default state.
        /// </summary>
        public override void Reset()
        {
            // Orientation is reset before the base state, matching the order used by the series
            // classes.
            this.ResetInternal();
            base.Reset();
        }

        #region ResetInternal

        private void ResetInternal()
        {
            this.ResetOrientation();
        }

        #endregion ResetInternal

        #endregion Reset

        #endregion Overrides

        #region Delegate Members

        #region Public

        #region About

        /// <summary>
        /// Gets a string representing current version of the control.
        /// </summary>
        [DesignOnly(true)]
        [LocalizedDescription("LD_UltraLegend_P_About")]
        [LocalizedCategory("LC_Design")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ParenthesizePropertyName(true)]
        [Editor(typeof(AboutDialogEditor), typeof(UITypeEditor))]
        public object About
        {
            get
            {
                return null;
            }
        }

        #endregion About

        #endregion Public

        #region Private

        UltraLicense IUltraLicensedComponent.License
        {
            get { return license; }
        }

        #endregion Private

        #endregion Delegate Members
    }
}
