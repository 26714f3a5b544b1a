using System.Windows.Forms;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.ComponentModel.Design;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;
using Infragistics.Controls;
using Infragistics.Portable;
using System.Drawing;
using System.ComponentModel;
using Infragistics.Licensing;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Displays a legend for each item(slice) of a pie chart. 
    /// </summary>
    /// <remarks>
    /// <para class="body">The <see cref="UltraItemLegend"/> control displays a legend for each item(slice) of a pie chart. The UltraItemLegend extends the standard legend by creating the items in the same order in which the pie 'slices' are created. It uses the labels from the pie series item.</para>
    /// <para class="body">The following sample demonstrates usage of the ItemLegend:</para>
    /// <codeblock source="Infragistics.Controls.Charts.ItemLegend.xml" lang="XAML"></codeblock>
    /// <para class="note"><b>Note: </b>For more information on how to declare code blocks to render as a sample, click <a href="bbxd5k5b(v=vs.90).aspx">How to: Insert a Sample into Your Document</a>.</para>
    /// </remarks>
    /// <seealso cref="ILegend"/>
    [LicenseProvider(typeof(UltraLicenseProvider))]
    [UltraLicense("UltraItemLegend")]
    [ToolboxBitmap(typeof(UltraItemLegend), "ToolboxBitmaps.CLR4.UltraLegend.png")]
    [DefaultProperty("Series")]
    [ToolboxItem(true)]
    public class UltraItemLegend : LegendBase, IUltraLicensedComponent
    {
        #region Private Members
        /// <summary>
        /// Holds the result of license validation; it stays null when the license file cannot be
        /// found, and that null is what IUltraLicensedComponent.License then returns.
        /// </summary>
        private UltraLicense _ultraLicense = null;
        /// <summary>
        /// Starts as Vertical, which must match the default checked in ShouldSerializeOrientation
        /// and restored by ResetOrientation.
        /// </summary>
        private System.Windows.Forms.Orientation orientation = System.Windows.Forms.Orientation.Vertical;
        #endregion //Private Members

        #region Public Properties

        #region Orientation
        /// <summary>
        /// Gets or sets a value that determines the location where Series.PointLegendItemTemplate are created.
        /// </summary>
        /// <value>The direction in which items are added to the legend vertically or horizontally</value>
        /// <seealso cref="Infragistics.Controls.Charts.ItemLegend.Orientation"/>
        [LocalizedDescription("LD_UltraLegend_P_Orientation")]
        [LocalizedCategory("LC_Behavior")]
        public System.Windows.Forms.Orientation Orientation
        {
            get
            {
                return this.orientation;
            }
            set
            {
                // Only a real change is pushed to the view, so assigning the current value does
                // not trigger a view update.
                if (this.orientation != value)
                {
                    this.orientation = value;
                    // The field is written before the view is told, so the getter already returns
                    // the new value while the view is updating.
                    this.Implementation.View.SetOrientation(value);
                }
            }
        }

        #region ShouldSerialize
        /// <summary>
        /// Called from property grid and returns whether the property has changed.
        /// </summary>
        protected bool ShouldSerializeOrientation()
        {
            // Vertical is treated as the default, so the designer only writes Orientation to code
            // when it is Horizontal.
            return (Orientation != System.Windows.Forms.Orientation.Vertical);
        }
        #endregion //ShouldSerialize

        #region Reset
        /// <summary>
        /// Called from the designer to reset the property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOrientation()
        {
            // Goes through the property setter so the view is updated as well, not just the field.
            this.Orientation = System.Windows.Forms.Orientation.Vertical;
        }
        #endregion // Reset
        #endregion // Orientation
        #endregion // Public Properties

        #region Public Methods

        #region Constructor
        /// <summary>
        /// Initializes a new <see cref="Infragistics.Win.DataVisualization.UltraItemLegend"/>
        /// </summary>
        public UltraItemLegend()
            : this(new ItemLegend())
        {

        }
        #endregion // Constructor
        #endregion // Public Methods

        #region Internal Members
        /// <summary>
        /// The public constructor passes a new ItemLegend here, and the base class keeps it as the
        /// shared implementation that Implementation casts back.
        /// </summary>
        internal UltraItemLegend(ItemLegend impl)
            : base(impl)
        {
            // A missing license file must not stop the control from being built, so
            // FileNotFoundException is swallowed and the license stays null. Any other exception
            // from validation still escapes the constructor.
            try
            {
                this._ultraLicense = LicenseManager.Validate(typeof(UltraItemLegend), this) as UltraLicense;
            }
            catch (System.IO.FileNotFoundException)
            {
                // do nothing
            }

            // Runs after base(impl) has stored the implementation, because the handler it installs
            // reads Implementation.
            this.OnCreateImplementation();
        }

        /// <summary>
        /// Holds only as long as the base implementation really is an ItemLegend. The constructor
        /// chain guarantees that, and any other type would fail the cast.
        /// </summary>
        internal ItemLegend Implementation
        {
            get
            {
                return (ItemLegend)_implementation;
            }
        }

        private void OnCreateImplementation()
        {
            // The view builds its container through this factory, so legend items end up hosted
            // inside this WinForms panel.
            this.Implementation.View.ViewManager.CreateLegendContainer = () =>
                {
                    CompositeContentProxy content = new CompositeContentProxy(this);
                    // The container is made visible before the view gets it back.
                    content.EnsureShown();
                    return content;
                };
            // Passing null makes the implementation create its container through the factory
            // installed just above, so the factory has to be set first.
            this.Implementation.ProvideContainer(null);

        }


        #endregion //Internal Members

        #region Base Class Overrides

        /// <summary>
        /// Called from the designer to reset value type properties to their default values.
        /// </summary>
        public override void Reset()
        {
            // Orientation is reset before the owners are, and the base Reset then clears
            // ChartOwner and SeriesOwner.
            this.ResetInternal();
            base.Reset();
        }

        private void ResetInternal()
        {
            this.ResetOrientation();
        }

        /// <summary>
        /// Gets an object that can be used to display version information 
        /// or other introductory messages in an editor's UI.
        /// </summary>
        [DesignOnly(true)]
        [LocalizedDescription("LD_UltraItemLegend_P_About")]
        [LocalizedCategory("LC_Design")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ParenthesizePropertyName(true)]
        [Editor(typeof(AboutDialogEditor), typeof(UITypeEditor))]
        public object About
        {
            get
            {
                // This property exists only to open the About editor in the designer, so it never
                // holds a value.
                return null;
            }
        }
        #endregion // Base Class Overrides

        #region IUltraLicensedComponent

        UltraLicense IUltraLicensedComponent.License
        {
            get { return this._ultraLicense; }
        }

        #endregion // IUltraLicensedComponent
    }
}
