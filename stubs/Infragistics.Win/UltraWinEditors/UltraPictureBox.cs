// Stand-in for Infragistics.Win.UltraWinEditors.UltraPictureBox: shows an image (given as an object) scaled to fit.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraPictureBox : PictureBox
    {
        private object image;
        private UIElementBorderStyle borderStyle = UIElementBorderStyle.Default;

        public UltraPictureBox()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            BackColor = Color.Transparent;
        }

        // An Image (or an Icon); anything else shows nothing.
        public new object Image
        {
            get { return image; }
            set
            {
                image = value;
                Icon icon = value as Icon;
                base.Image = icon != null ? icon.ToBitmap() : value as Image;
            }
        }

        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Invalidate(); }
        }

        public Color BorderShadowColor { get; set; }

        [DefaultValue(true)]
        public bool UseAppStyling { get; set; } = true;

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (borderStyle != UIElementBorderStyle.Default)
            {
                AppearanceDrawing.DrawBorder(pe.Graphics, ClientRectangle, borderStyle, Color.Empty);
            }
        }
    }
}
