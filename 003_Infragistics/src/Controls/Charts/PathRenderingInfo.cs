using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Drawing style for one kind of axis path: outline, fill, dash pattern and pixel alignment.
    /// </summary>
    internal class PathRenderingInfo
    {
        private double _strokeThickness;

        /// <summary>
        /// Gets or sets the Thickness Value Of the Shapes Outline
        /// </summary>
        public double StrokeThickness
        {
            get
            {
                return this._strokeThickness;
            }
            set
            {
                // A negative thickness is stored as its magnitude, so -2 reads back as 2 and the
                // getter never returns a negative value.
                if (value < 0)
                    this._strokeThickness = value * -1;
                else
                    this._strokeThickness = value;
            }
        }

        /// <summary>
        /// Gets or sets the Outline Of The Shape
        /// </summary>
        public Brush Stroke
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Background Of The Shape
        /// </summary>
        public Brush Fill
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Types Of the dash line 
        /// </summary>
        public DoubleCollection DashArray
        {
            get;
            set;
        }

        public bool AlignToPixels
        {
            get;
            set;
        }
    }
}
