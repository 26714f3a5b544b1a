// Stand-in for Infragistics.Win.Misc.UltraLabel: a painted label that shows its Appearance (colours, gradient, border, image, aligned text).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : ControlBase
    {
        private UIElementBorderStyle borderStyleInner = UIElementBorderStyle.None;

        public UltraLabel()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            BackColor = Color.Transparent;
        }

        public UIElementBorderStyle BorderStyleInner
        {
            get { return borderStyleInner; }
            set
            {
                borderStyleInner = value;
                AdjustSize();
                Invalidate();
            }
        }

        public override bool AutoSize
        {
            get { return base.AutoSize; }
            set
            {
                base.AutoSize = value;
                AdjustSize();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            AdjustSize();
            Invalidate();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            AdjustSize();
        }

        protected override void OnAppearanceChanged()
        {
            base.OnAppearanceChanged();
            AdjustSize();
        }

        private int BorderWidth
        {
            get { return borderStyleInner == UIElementBorderStyle.None || borderStyleInner == UIElementBorderStyle.Default ? 0 : 1; }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size text = TextRenderer.MeasureText(string.IsNullOrEmpty(Text) ? " " : Text, AppearanceFont);
            int border = BorderWidth;
            Size size = new Size(text.Width + 2 + border * 2, text.Height + border * 2);
            Image image = CurrentAppearance == null ? null : AppearanceDrawing.ResolveImage(CurrentAppearance.Image, null);
            if (image != null)
            {
                size.Width += image.Width + 2;
                size.Height = Math.Max(size.Height, image.Height + border * 2);
            }
            return size;
        }

        private void AdjustSize()
        {
            if (AutoSize)
            {
                Size = GetPreferredSize(Size.Empty);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            AppearanceBase a = CurrentAppearance;
            AppearanceDrawing.DrawBackground(g, r, a, BackColor);
            AppearanceDrawing.DrawBorder(g, r, borderStyleInner, a == null ? Color.Empty : a.BorderColor);
            r.Inflate(-BorderWidth - 1, -BorderWidth);

            Image image = a == null ? null : AppearanceDrawing.ResolveImage(a.Image, null);
            if (image != null)
            {
                HAlign imageH = a.ImageHAlign == HAlign.Default ? HAlign.Left : a.ImageHAlign;
                Rectangle box = AppearanceDrawing.AlignBox(r, image.Size, imageH, a.ImageVAlign == VAlign.Default ? VAlign.Middle : a.ImageVAlign);
                g.DrawImage(image, box);
                if (imageH == HAlign.Left)
                {
                    r = new Rectangle(box.Right + 2, r.Y, Math.Max(0, r.Right - box.Right - 2), r.Height);
                }
                else if (imageH == HAlign.Right)
                {
                    r = new Rectangle(r.X, r.Y, Math.Max(0, box.Left - r.X - 2), r.Height);
                }
            }

            if (!string.IsNullOrEmpty(Text))
            {
                TextFormatFlags flags = AppearanceDrawing.TextFlags(
                    a == null ? HAlign.Default : a.TextHAlign,
                    a == null ? VAlign.Default : a.TextVAlign,
                    a == null ? TextTrimming.Default : a.TextTrimming,
                    !AutoSize, HAlign.Left, VAlign.Top);
                TextRenderer.DrawText(g, Text, AppearanceFont, r, AppearanceForeColor, flags);
            }
        }
    }
}
