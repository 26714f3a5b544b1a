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
    /// Provides data for the CalloutLabelUpdating event.
    /// </summary>
    public class CalloutLabelUpdatingEventArgs : Infragistics.Portable.Runtime.IWidgetExternalObject
    {
    #region Member Variables

        /// <summary>
        /// This is the engine label args object behind the wrapper; it is fixed at construction.
        /// </summary>
        internal readonly Infragistics.Controls.Charts.CalloutLabelUpdatingEventArgs _implementation;
        #endregion // Member Variables

    #region Constructor
        
        /// <summary>
        /// This creates its own engine args, so Item, Series and the values hold whatever the
        /// engine args default to.
        /// </summary>
        public CalloutLabelUpdatingEventArgs() : 
                this(new Infragistics.Controls.Charts.CalloutLabelUpdatingEventArgs())
        {
        }
            
        /// <summary>
        /// The engine args and the wrapper are linked both ways so that each can be mapped to the
        /// other.
        /// </summary>
        internal CalloutLabelUpdatingEventArgs(Infragistics.Controls.Charts.CalloutLabelUpdatingEventArgs impl)
        {
            this._implementation = impl;
            impl.ExternalObject = this;
        }

    #endregion // Constructor
        #region Properties
        internal Infragistics.Controls.Charts.CalloutLabelUpdatingEventArgs Implementation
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

        object Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
        {
            get
            {
                return this.Implementation;
            }
        }

        #region Label

        /// <summary>
        /// Gets or sets the label of the callout.
        /// </summary>
        public object Label
        {
            get
            {
                // Label is the only writable member, so a handler replaces the callout label
                // through it.
                return this.Implementation.Label;
            }
            set
            {
                this.Implementation.Label = value;
            }
        }

        /// <summary>
        /// Returns whether the Label property should be serialized.
        /// </summary>
        protected bool ShouldSerializeLabel()
        {
            // Any non-null label counts as set.
            return this.Label != null;
        }

        /// <summary>
        /// Resets the Label property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetLabel()
        {
            this.Label = null;
        }
        #endregion // Label

        #region Series

        /// <summary>
        /// Gets the object that represents the series that the annotation is pointing to.
        /// </summary>
        public Infragistics.Win.DataVisualization.Series Series
        {
            get
            {
                // The engine series is mapped to its wrapper on each read; an unset Series gives
                // null.
                return (Infragistics.Win.DataVisualization.Series)this.Implementation.Series?.ToExternalObject();
            }
        }
        #endregion // Series

        #region SeriesName

        /// <summary>
        /// Gets the name of the series.
        /// </summary>
        public string SeriesName
        {
            get
            {
                return this.Implementation.SeriesName;
            }
        }
        #endregion // SeriesName

        #region XValue

        /// <summary>
        /// Gets the X value of the point the annotation is pointing to.
        /// </summary>
        public object XValue
        {
            get
            {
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
            // Only Label is reset, because every other member here is read-only.
            this.ResetLabel();
        }
        #endregion // Methods
    }
}
