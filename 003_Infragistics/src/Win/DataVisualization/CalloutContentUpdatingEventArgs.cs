using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics;
using Infragistics.Portable.Runtime;
using Infragistics.Controls;
using Infragistics.Collections;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Provides data for the CalloutContentUpdating event.
    /// </summary>
    public class CalloutContentUpdatingEventArgs : Infragistics.Portable.Runtime.IWidgetExternalObject
    {
    #region Member Variables

        /// <summary>
        /// This is the engine event args object behind the wrapper; it is fixed at construction.
        /// </summary>
        internal readonly Infragistics.Controls.Charts.CalloutContentUpdatingEventArgs _implementation;
        #endregion // Member Variables

    #region Constructor
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CalloutContentUpdatingEventArgs"/> class.
        /// </summary>
        public CalloutContentUpdatingEventArgs() : 
                this(new Infragistics.Controls.Charts.CalloutContentUpdatingEventArgs())
        {
        }
            
        /// <summary>
        /// The engine args and the wrapper are linked both ways so that the engine can map them
        /// back to each other.
        /// </summary>
        internal CalloutContentUpdatingEventArgs(Infragistics.Controls.Charts.CalloutContentUpdatingEventArgs impl)
        {
            this._implementation = impl;
            impl.ExternalObject = this;
        }

    #endregion // Constructor
        #region Properties
        #region Content

        /// <summary>
        /// Gets or sets the content to display in the callout.
        /// </summary>
        public object Content
        {
            get
            {
                // Content is the only writable member here, so a handler uses it to supply what
                // the callout displays.
                return this.Implementation.Content;
            }
            set
            {
                this.Implementation.Content = value;
            }
        }

        /// <summary>
        /// Returns whether the Content property should be serialized.
        /// </summary>
        protected bool ShouldSerializeContent()
        {
            // Any non-null content, of any type, counts as set.
            return this.Content != null;
        }

        /// <summary>
        /// Resets the Content property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetContent()
        {
            this.Content = null;
        }
        #endregion // Content

        internal Infragistics.Controls.Charts.CalloutContentUpdatingEventArgs Implementation
        {
            get
            {
                return this._implementation;
            }
        }

        #region Item

        /// <summary>
        /// Gets the object that represents the item in the series that the annotation is pointing to.
        /// </summary>
        public object Item
        {
            get
            {
                return this.Implementation.Item;
            }
        }
        #endregion // Item

        /// <summary>
        /// An explicit interface implementation exposes the engine args only to the runtime's
        /// unwrap calls.
        /// </summary>
        object Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
        {
            get
            {
                return this.Implementation;
            }
        }

        #region XValue

        /// <summary>
        /// Gets the X value of the point the annotation is pointing to.
        /// </summary>
        public object XValue
        {
            get
            {
                // This is read-only and comes from the engine; the wrapper does not keep its own
                // copy.
                return this.Implementation.XValue;
            }
        }
        #endregion // XValue

        #region YValue

        /// <summary>
        /// Gets the Y value of the point the annotation is pointing to.
        /// </summary>
        public object YValue
        {
            get
            {
                return this.Implementation.YValue;
            }
        }
        #endregion // YValue

        #endregion // Properties
        #region Methods

        /// <summary>
        /// Resets all of the properties on the instance to their default values.
        /// </summary>
        public virtual void Reset()
        {
            // Only Content is reset; Item, XValue and YValue are read-only and are left unchanged.
            this.ResetContent();
        }
        #endregion // Methods
    }
}
