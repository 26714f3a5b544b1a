using System.Windows;
using Infragistics.Portable.Runtime;
using System.ComponentModel;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The arguments for the StylingRow event of the DataLegend.
    /// </summary>
    public class DataLegendStylingRowEventArgs : IWidgetExternalObject
    {
        /// <summary>
        /// Every property reads and writes through this inner object, so it must be set before any
        /// member is used; being readonly, it is fixed for the life of the wrapper.
        /// </summary>
        internal readonly Infragistics.Controls.Charts.DataLegendStylingRowEventArgs _implementation;

        /// <summary>
        /// Constructs a new instance of the <see cref="DataLegendStylingRowEventArgs"/> class.
        /// </summary>
        public DataLegendStylingRowEventArgs() : this(new Infragistics.Controls.Charts.DataLegendStylingRowEventArgs())
        {
        }

        internal DataLegendStylingRowEventArgs(Infragistics.Controls.Charts.DataLegendStylingRowEventArgs impl)
        {
            _implementation = impl;
            // Links the inner object back to this wrapper, so code holding only the inner object
            // can reach the public one; the pair stays one-to-one.
            _implementation.ExternalObject = this;
        }
        /// <summary>
        /// Gets or sets the badge shape.
        /// </summary>
        public LegendItemBadgeShape BadgeShape
        {
            get
            {
                return Implementation.BadgeShape;
            }
            set
            {
                Implementation.BadgeShape = value;
            }
        }

        /// <summary>
        /// Tells the designer to persist BadgeShape only when it differs from
        /// LegendItemBadgeShape.Default, which matches what ResetBadgeShape writes.
        /// </summary>
        protected bool ShouldSerializeBadgeShape()
        {
            return BadgeShape != LegendItemBadgeShape.Default;
        }
        /// <summary>
        /// Resets BadgeShape to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetBadgeShape()
        {
            this.BadgeShape = LegendItemBadgeShape.Default;
        }
        internal Infragistics.Controls.Charts.DataLegendStylingRowEventArgs Implementation
        {
            get
            {
                return _implementation;
            }
        }
        /// <summary>
        /// Gets or sets whether the badge is visible.
        /// </summary>
        public bool IsBadgeVisible
        {
            get
            {
                return Implementation.IsBadgeVisible;
            }
            set
            {
                Implementation.IsBadgeVisible = value;
            }
        }

        /// <summary>
        /// The default is taken as false, so only true is persisted; this must agree with the value
        /// ResetIsBadgeVisible writes.
        /// </summary>
        protected bool ShouldSerializeIsBadgeVisible()
        {
            return IsBadgeVisible != false;
        }
        /// <summary>
        /// Resets IsBadgeVisible to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsBadgeVisible()
        {
            this.IsBadgeVisible = false;
        }
        /// <summary>
        /// Gets or sets whether the row is visible.
        /// </summary>
        public bool IsRowVisible
        {
            get
            {
                return Implementation.IsRowVisible;
            }
            set
            {
                Implementation.IsRowVisible = value;
            }
        }

        /// <summary>
        /// Only true is persisted, since false is the value ResetIsRowVisible restores.
        /// </summary>
        protected bool ShouldSerializeIsRowVisible()
        {
            return IsRowVisible != false;
        }
        /// <summary>
        /// Resets IsRowVisible to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsRowVisible()
        {
            this.IsRowVisible = false;
        }
        /// <summary>
        /// Hands the inner object to code that works through the interface, the reverse of the link
        /// set in the constructor.
        /// </summary>
        object IWidgetExternalObject.InternalObject
        {
            get
            {
                return this.Implementation;
            }
        }
        /// <summary>
        /// Gets the series index.
        /// </summary>
        public int SeriesIndex
        {
            get
            {
                return Implementation.SeriesIndex;
            }
        }
        /// <summary>
        /// Gets the series title.
        /// </summary>
        public string SeriesTitle
        {
            get
            {
                return Implementation.SeriesTitle;
            }
        }
        /// <summary>
        /// Gets or sets the title text.
        /// </summary>
        public string TitleText
        {
            get
            {
                return Implementation.TitleText;
            }
            set
            {
                Implementation.TitleText = value;
            }
        }

        /// <summary>
        /// A null title is treated as unset, so any non-null text, including an empty string, is
        /// persisted.
        /// </summary>
        protected bool ShouldSerializeTitleText()
        {
            return TitleText != null;
        }
        /// <summary>
        /// Resets TitleText to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleText()
        {
            this.TitleText = null;
        }
        /// <summary>
        /// The brush given by the caller is kept here because the inner object holds a converted
        /// brush, so the getter returns the caller's own instance rather than the converted one.
        /// </summary>
        private Brush _titleTextColor;

        /// <summary>
        /// Gets or sets the title text color.
        /// </summary>
        public Brush TitleTextColor
        {
            get
            {
                return _titleTextColor;
            }
            set
            {
                // Skips the conversion and the inner write when the same brush reference is
                // assigned again; a different but equal brush still goes through.
                if (_titleTextColor != value)
                {
                    _titleTextColor = value;
                    // The inner object takes the platform brush form, so each new value is
                    // converted before it is passed on.
                    Implementation.TitleTextColor = Brush.ToBrush(value);
                }
            }
        }

        /// <summary>
        /// Checks the cached brush, which stays null until a brush is assigned.
        /// </summary>
        protected bool ShouldSerializeTitleTextColor()
        {
            return TitleTextColor != null;
        }
        /// <summary>
        /// Resets TitleTextColor to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleTextColor()
        {
            this.TitleTextColor = null;
        }
        /// <summary>
        /// Resets all of the properties of the DataLegendStylingRowEventArgs to their default values.
        /// </summary>
        public virtual void Reset()
        {
            this.ResetBadgeShape();
            this.ResetIsBadgeVisible();
            this.ResetIsRowVisible();
            this.ResetTitleText();
            this.ResetTitleTextColor();
        }
    }
}
