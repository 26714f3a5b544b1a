using System;
using System.ComponentModel;

using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;

using DrawingAlias = System.Drawing;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Provides data for the <see cref="DataLegend.StylingColumn"/> event.
    /// </summary>
    /// <seealso cref="DataLegend.StylingColumn"/>
    /// <seealso cref="DataLegendStylingColumnEventHandler"/>
    public class DataLegendStylingColumnEventArgs : IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.Charts.DataLegendStylingColumnEventArgs _implementation;

        /// <summary>
        /// Brush wrappers kept locally because the engine stores its own brush type; the getters
        /// return these cached objects.
        /// </summary>
        private Infragistics.Win.DataVisualization.Brush _labelTextColor;
        private Infragistics.Win.DataVisualization.Brush _unitsTextColor;
        private Infragistics.Win.DataVisualization.Brush _valueTextColor;


        /// <summary>
        /// Initializes a new instance of the DataLegendStylingColumnEventArgs class.
        /// </summary>
        public DataLegendStylingColumnEventArgs()
            : this( new Infragistics.Controls.Charts.DataLegendStylingColumnEventArgs() )
        {
        }

        internal DataLegendStylingColumnEventArgs( Infragistics.Controls.Charts.DataLegendStylingColumnEventArgs impl )
        {
            this._implementation = impl;
            // Registers this object so converting the engine arguments returns it.
            this._implementation.ExternalObject = this;
        }

        /// <summary>
        /// Gets the index of the column for which the event is raised.
        /// </summary>
        public int ColumnIndex
        {
            get
            {
                return this.Implementation.ColumnIndex;
            }
        }

        /// <summary>
        /// Gets the internal object.
        /// </summary>
        /// <value>
        /// The implementation.
        /// </value>
        internal Infragistics.Controls.Charts.DataLegendStylingColumnEventArgs Implementation
        {
            get
            {
                return _implementation;
            }
        }

        #region IWidgetExternalObject
        object IWidgetExternalObject.InternalObject
        {
            get
            {
                return Implementation;
            }
        }
        #endregion IWidgetExternalObject

        /// <summary>
        /// Gets or sets the text for printing the label part of this item.
        /// </summary>
        public System.String LabelText
        {
            get
            {
                return this.Implementation.LabelText;
            }
            set
            {
                this.Implementation.LabelText = value;
            }
        }
        /// <summary>
        /// Determine whether the LabelText property should be persisted.
        /// </summary>
        /// <returns>Returns true if the property should be persisted. Otherwise, it returns false.</returns>
        protected bool ShouldSerializeLabelText()
        {
            // Null is the default; an empty string still counts as set and is persisted.
            return this.LabelText != null;
        }

        /// <summary>
        /// Resets the LabelText property to its default value.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public void ResetLabelText()
        {
            this.LabelText = null;
        }

        /// <summary>
        /// Gets or sets the style for drawing the label part of this item.
        /// </summary>
        public Infragistics.Win.DataVisualization.Brush LabelTextColor
        {
            get
            {
                return this._labelTextColor;
            }
            set
            {
                // Reference comparison: the engine is updated only when a different Brush instance
                // is assigned, so setting the same object again does nothing.
                if ( (object)this._labelTextColor != (object)value )
                {
                    this.Implementation.LabelTextColor = global::Infragistics.Win.DataVisualization.Brush.ToBrush( value );
                }
                // Cached even when unchanged, so the getter returns exactly what was assigned.
                this._labelTextColor = value;
            }
        }
        /// <summary>
        /// Determine whether the LabelTextColor property should be persisted.
        /// </summary>
        /// <returns>Returns true if the property should be persisted. Otherwise, it returns false.</returns>
        protected bool ShouldSerializeLabelTextColor()
        {
            // The cast to object forces a reference null test and bypasses any overloaded equality
            // on Brush.
            return (object)this.LabelTextColor != null;
        }

        /// <summary>
        /// Resets the LabelTextColor property to its default value.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public void ResetLabelTextColor()
        {
            this.LabelTextColor = null;
        }

        /// <summary>
        /// Gets the index of the series the column is being rendered for.
        /// </summary>
        public int SeriesIndex
        {
            get
            {
                return this.Implementation.SeriesIndex;
            }
        }

        /// <summary>
        /// Gets the series title the column is being rendered for.
        /// </summary>
        public System.String SeriesTitle
        {
            get
            {
                return this.Implementation.SeriesTitle;
            }
        }

        /// <summary>
        /// Gets or sets the text for printing the units part of this item.
        /// </summary>
        public System.String UnitsText
        {
            get
            {
                return this.Implementation.UnitsText;
            }
            set
            {
                this.Implementation.UnitsText = value;
            }
        }
        /// <summary>
        /// Determine whether the UnitsText property should be persisted.
        /// </summary>
        /// <returns>Returns true if the property should be persisted. Otherwise, it returns false.</returns>
        protected bool ShouldSerializeUnitsText()
        {
            return this.UnitsText != null;
        }

        /// <summary>
        /// Resets the UnitsText property to its default value.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public void ResetUnitsText()
        {
            this.UnitsText = null;
        }

        /// <summary>
        /// Gets or sets the style for drawing the units part of this item.
        /// </summary>
        public Infragistics.Win.DataVisualization.Brush UnitsTextColor
        {
            get
            {
                return this._unitsTextColor;
            }
            set
            {
                // Same rule as LabelTextColor: only a new instance reaches the engine.
                if ( (object)this._unitsTextColor != (object)value )
                {
                    this.Implementation.UnitsTextColor = global::Infragistics.Win.DataVisualization.Brush.ToBrush( value );
                }
                this._unitsTextColor = value;
            }
        }
        /// <summary>
        /// Determine whether the UnitsTextColor property should be persisted.
        /// </summary>
        /// <returns>Returns true if the property should be persisted. Otherwise, it returns false.</returns>
        protected bool ShouldSerializeUnitsTextColor()
        {
            return (object)this.UnitsTextColor != null;
        }

        /// <summary>
        /// Resets the UnitsTextColor property to its default value.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public void ResetUnitsTextColor()
        {
            this.UnitsTextColor = null;
        }

        /// <summary>
        /// Gets the abbreviation mode to be used for printing the value part of this item.
        /// </summary>
        public DataAbbreviationMode ValueAbbreviation
        {
            get
            {
                return (DataAbbreviationMode)this.Implementation.ValueAbbreviation;
            }
        }

        /// <summary>
        /// Gets the label of the item's value member
        /// </summary>
        public System.String ValueMemberLabel
        {
            get
            {
                return this.Implementation.ValueMemberLabel;
            }
        }

        /// <summary>
        /// Gets the path of the item's value member
        /// </summary>
        public System.String ValueMemberPath
        {
            get
            {
                return this.Implementation.ValueMemberPath;
            }
        }

        /// <summary>
        /// Gets the original value of the item
        /// </summary>
        public System.Double ValueOriginal
        {
            get
            {
                return this.Implementation.ValueOriginal;
            }
        }

        /// <summary>
        /// Gets or sets the text for printing the value part of this item.
        /// </summary>
        public System.String ValueText
        {
            get
            {
                return this.Implementation.ValueText;
            }
            set
            {
                this.Implementation.ValueText = value;
            }
        }
        /// <summary>
        /// Determine whether the ValueText property should be persisted.
        /// </summary>
        /// <returns>Returns true if the property should be persisted. Otherwise, it returns false.</returns>
        protected bool ShouldSerializeValueText()
        {
            return this.ValueText != null;
        }

        /// <summary>
        /// Resets the ValueText property to its default value.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public void ResetValueText()
        {
            this.ValueText = null;
        }

        /// <summary>
        /// Gets or sets the style for drawing the value part of this item.
        /// </summary>
        public Infragistics.Win.DataVisualization.Brush ValueTextColor
        {
            get
            {
                return this._valueTextColor;
            }
            set
            {
                // Converted to the engine brush only on a new reference; null is passed to ToBrush
                // as well.
                if ( (object)this._valueTextColor != (object)value )
                {
                    this.Implementation.ValueTextColor = global::Infragistics.Win.DataVisualization.Brush.ToBrush( value );
                }
                this._valueTextColor = value;
            }
        }
        /// <summary>
        /// Determine whether the ValueTextColor property should be persisted.
        /// </summary>
        /// <returns>Returns true if the property should be persisted. Otherwise, it returns false.</returns>
        protected bool ShouldSerializeValueTextColor()
        {
            return (object)this.ValueTextColor != null;
        }

        /// <summary>
        /// Resets the ValueTextColor property to its default value.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public void ResetValueTextColor()
        {
            this.ValueTextColor = null;
        }

        /// <summary>
        /// Resets the external object.
        /// </summary>
        public virtual void Reset()
        {
            // Every settable text and colour goes back to null; read-only values such as
            // ColumnIndex come from the engine and are untouched.
            this.ResetLabelText();
            this.ResetLabelTextColor();
            this.ResetUnitsText();
            this.ResetUnitsTextColor();
            this.ResetValueText();
            this.ResetValueTextColor();
        }
    }

}
