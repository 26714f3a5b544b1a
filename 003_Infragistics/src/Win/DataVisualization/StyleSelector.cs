using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Components.UI;
using Infragistics.Controls.Charts;


using Infragistics.Win.DataVisualization;

namespace Infragistics.Win.DataVisualization
{    
    /// <summary>
        /// Represents custom logic for choosing a style for a similarly styled item in a template at run time.
        /// </summary>
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0001:Widget23.1:TypeConverter:MigrationHelper",
		Justification = "Exporter added code to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0005:Widget23.1:Constructor:MigrationHelper",
		Justification = "Exporter added code (constructor generation) to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0007:Widget23.1:CodeAnalysis:MigrationHelper",
		Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
	public class StyleSelector : global::Infragistics.Portable.Runtime.IWidgetExternalObject
    {
        /// <summary>
        /// Set once; the wrapper and the engine selector stay paired for the wrapper's lifetime.
        /// </summary>
        internal readonly global::Infragistics.Controls.Charts.StyleSelector _implementation;

        #region Public Members

        #region Constructor

        /// <summary>
        /// Creates an instance of <see cref="StyleSelector"/>
        /// </summary>
        
        public StyleSelector()
            : this(new global::Infragistics.Controls.Charts.StyleSelector())
        {
          
        }

        internal StyleSelector(global::Infragistics.Controls.Charts.StyleSelector impl)
        {
            this._implementation = impl;
            // The back-reference lets the engine map its selector to this wrapper, through the
            // IWidgetExternalObject pairing, instead of creating a new one.
            this._implementation.ExternalObject = this;
        }

        #endregion // Constructor

        #region Base Class Overrides

        #region InternalImplementation

        internal global::Infragistics.Controls.Charts.StyleSelector Implementation
        {
            get
            {
                return this._implementation;
            }
        }

        object global::Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
        {
            get
            {
                return this.Implementation;
            }
        }

        #endregion // InternalImplementation

        #region Reset

        /// <summary>
        /// Resets all appearance related properties to their default values.
        /// </summary>
        
        public virtual void Reset()
        {
        }

        #endregion // Reset

        #endregion // Base Class Overrides

        #region SelectStyle

        /// <summary>
        /// Returns the style chosen for the given item.
        /// </summary>
        /// <param name="item">The item for which a style is chosen.</param>
        /// <param name="container">The element the style is applied to.</param>
        [global::Infragistics.Portable.Runtime.DontObfuscateAttribute]
        internal virtual Style SelectStyle(object item, global::Infragistics.Portable.Components.DependencyObject container)
        {
            // The engine's chosen style is converted on every call, so each call returns a
            // converted style rather than a cached one.
            return Style.FromStyle(this.Implementation.SelectStyle(item, container));
        }

        #endregion // SelectStyle

        #endregion // Public Members
    }
}
