using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using FontStyle = System.Drawing.FontStyle;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Provides data for <see cref="TextMarkerTemplate.BeforeRenderTextMarker"/> event.
    /// </summary>
    public class TextMarkerEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Gets or sets a new text to be displayed in this instance of text marker.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets a new font color for this instance of text marker.
        /// </summary>
        public Color FontColor { get; set; }
        
        /// <summary>
        /// Gets or sets a new font family for this instance of text marker.
        /// </summary>
        public string FontFamily { get; set; }

        /// <summary>
        /// Gets or sets a new font size for this instance of text marker.
        /// </summary>
        public float FontSize { get; set; }

        /// <summary>
        /// Gets or sets a new font style for this instance of text marker.
        /// </summary>
        public FontStyle FontStyle { get; set; }

        /// <summary>
        /// Gets a data item for which this instance of text marker is being rendered.
        /// </summary>
        public object Data { get; internal set; }

        /// <summary>
        /// Gets or sets a new offset of the text marker.
        /// </summary>
        /// <remarks>
        /// Offset is applied after text alignment calculations.
        /// </remarks>
        public PointF Offset { get; set; }
    }
}
