/*
 * Holds every input for one text-drawing call: the target Graphics, the text, font, brush, layout
 * rectangle, string format, GDI draw flags and text orientation. The constructor fills all fields,
 * and the properties read and write them directly. LayoutLocation and LayoutSize are views over
 * the single layout rectangle. The two Resolved properties put in a default when format or
 * orientation is null. Because this is a struct, a setter called on a copy does not change the
 * original. Such copies include a value returned from a property or one read from a readonly
 * field.
 */
using System.Drawing.Text;
using System.Drawing;

namespace Infragistics.Win.DataVisualization
{
    using Graphics = System.Drawing.Graphics;
    // Represents parameters passed into DrawString method.
    //
    internal struct DrawStringParameters
    {
        #region Private Members

        /// <summary>
        /// Sole store for position and size; LayoutLocation and LayoutSize read parts of it and
        /// rebuild it on assignment.
        /// </summary>
        private RectangleF layoutBounds;
        /// <summary>
        /// Brush, font, format and graphics are references, so copies of this struct share the same
        /// objects.
        /// </summary>
        private SolidBrush brush;
        private GdiDrawStringFlags drawStringFlags;
        private Font font;
        /// <summary>
        /// May be null; code that needs a concrete format should read FormatResolved instead.
        /// </summary>
        private StringFormat format;
        private Graphics graphics;
        private string text;
        /// <summary>
        /// May be null; TextOrientationResolved then yields the horizontal orientation.
        /// </summary>
        private TextOrientationInfo textOrientation;

        #endregion // Private Members

        /// <summary>
        /// No argument is checked, so nulls are stored as given; only format and textOrientation
        /// have fallbacks.
        /// </summary>
        internal DrawStringParameters(Graphics graphics,
            string text,
            Font font,
            SolidBrush brush,
            RectangleF layoutBounds,
            StringFormat format,
            GdiDrawStringFlags drawStringFlags,
            TextOrientationInfo textOrientation)
        {
            this.graphics = graphics;
            this.text = text;
            this.font = font;
            this.brush = brush;
            this.layoutBounds = layoutBounds;
            this.format = format;
            this.drawStringFlags = drawStringFlags;
            this.textOrientation = textOrientation;
        }

        #region Properties

        #region Public Properties

        #region Brush

        public SolidBrush Brush
        {
            get
            {
                return this.brush;
            }
            set
            {
                this.brush = value;
            }
        }

        #endregion // Brush

        #region DrawStringFlags

        public GdiDrawStringFlags DrawStringFlags
        {
            get
            {
                return this.drawStringFlags;
            }
            set
            {
                this.drawStringFlags = value;
            }
        }

        #endregion // DrawStringFlags

        #region Font

        public Font Font
        {
            get
            {
                return this.font;
            }
            set
            {
                this.font = value;
            }
        }

        #endregion // Font

        #region Format

        public StringFormat Format
        {
            get
            {
                return this.format;
            }
            set
            {
                this.format = value;
            }
        }

        /// <summary>
        /// Gives the stored format when one is set, otherwise StringFormat.GenericDefault, so
        /// callers never see null here.
        /// </summary>
        internal StringFormat FormatResolved
        {
            get
            {
                return this.format != null
                           ? this.format
                           : StringFormat.GenericDefault;
            }
        }

        #endregion // Format

        #region Graphics

        public Graphics Graphics
        {
            get
            {
                return this.graphics;
            }
            set
            {
                this.graphics = value;
            }
        }

        #endregion // Graphics

        #region LayoutBounds

        public RectangleF LayoutBounds
        {
            get
            {
                return this.layoutBounds;
            }
            set
            {
                this.layoutBounds = value;
            }
        }

        #endregion // LayoutBounds

        #region LayoutLocation
        public PointF LayoutLocation
        {
            get
            {
                return this.layoutBounds.Location;
            }
            set
            {
                // The rectangle is rebuilt only when the point differs and keeps the current size,
                // e.g. bounds (10,20,100,30) with location (5,5) become (5,5,100,30).
                if (this.LayoutLocation != value)
                    this.LayoutBounds = new RectangleF(value, this.LayoutSize);
            }
        }
        #endregion //LayoutLocation	

        #region LayoutSize
        public SizeF LayoutSize
        {
            get
            {
                return this.layoutBounds.Size;
            }
            set
            {
                // Keeps the current location and swaps the size, e.g. bounds (10,20,100,30) with
                // size (50,40) become (10,20,50,40).
                if (this.LayoutSize != value)
                    this.LayoutBounds = new RectangleF(this.LayoutLocation, value);
            }
        }
        #endregion //LayoutSize	


        #region Text

        public string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
            }
        }

        #endregion

        #region TextOrientation

        public TextOrientationInfo TextOrientation
        {
            get
            {
                return this.textOrientation;
            }
            set
            {
                this.textOrientation = value;
            }
        }

        internal TextOrientationInfo TextOrientationResolved
        {
            get
            {
                // Falls back to TextOrientationInfo.Horizontal when no orientation was set.
                return this.textOrientation != null
                           ? this.textOrientation
                           : TextOrientationInfo.Horizontal;
            }
        }

        #endregion // TextOrientation

        #endregion Public Properties

        #endregion Properties
    }
}
