// Stand-in for the PdfiumViewer PDF viewer: a plain control that shows the document's file name and page count instead of rendering it.
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PdfiumViewer
{
    public enum PdfViewerZoomMode
    {
        FitWidth
    }

    public class PdfViewer : Control
    {
        private PdfDocument document;

        public PdfViewer()
        {
            BackColor = SystemColors.AppWorkspace;
            ForeColor = SystemColors.ControlText;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public PdfDocument Document
        {
            get { return document; }
            set
            {
                document = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Only stored here and never read when painting, whereas PdfiumViewer's viewer uses this
        /// mode to scale the rendered pages to fit.
        /// </summary>
        public PdfViewerZoomMode ZoomMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = document == null
                ? "Sin documento"
                : Path.GetFileName(document.FileName) + "\n" + document.PageCount + " página(s)";
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (Brush brush = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawString(text, Font, brush, ClientRectangle, format);
            }
        }
    }
}
