/*
 * A content control holding fill and outline brushes, render offsets in X and Y, and two integer
 * fields, CurrentIndex and MarkerBucket.
 */
using System; 
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal class Marker : Infragistics.Portable.Components.UI.ContentControl
    {
        public Brush Brush { get; set; }

        public Brush Outline { get; set; }

        public double RenderOffsetX;
        public double RenderOffsetY;


        internal Int32 CurrentIndex { get; set; }
        internal Int32 MarkerBucket { get; set; }
    }
}
