// Stand-in for the chart engine's TextBlock: a text element; its text is kept, drawing is the renderer's job.
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Components.UI.Controls
{
    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; }

        public Brush Fill { get; set; }
    }
}
