// Stand-in for the drawing the Infragistics.Win controls share: backgrounds, gradients, borders, images and aligned text from an Appearance.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Infragistics.Win
{
    internal static class AppearanceDrawing
    {
        public static Color Pick(Color value, Color fallback)
        {
            return value.IsEmpty ? fallback : value;
        }

        public static void DrawBackground(Graphics g, Rectangle r, AppearanceBase a, Color fallback)
        {
            if (r.Width <= 0 || r.Height <= 0)
            {
                return;
            }
            Color back = a == null ? fallback : Pick(a.BackColor, fallback);
            Color back2 = a == null ? Color.Empty : a.BackColor2;
            GradientStyle style = a == null ? GradientStyle.Default : a.BackGradientStyle;
            if (back2.IsEmpty || style == GradientStyle.Default || style == GradientStyle.None)
            {
                if (back.A > 0)
                {
                    using (SolidBrush brush = new SolidBrush(back))
                    {
                        g.FillRectangle(brush, r);
                    }
                }
                return;
            }
            switch (style)
            {
                case GradientStyle.Elliptical:
                case GradientStyle.Circular:
                case GradientStyle.Rectangular:
                    using (GraphicsPath path = new GraphicsPath())
                    {
                        if (style == GradientStyle.Rectangular)
                        {
                            path.AddRectangle(r);
                        }
                        else
                        {
                            path.AddEllipse(r.X - r.Width / 5, r.Y - r.Height / 5, r.Width * 7 / 5, r.Height * 7 / 5);
                        }
                        using (SolidBrush outer = new SolidBrush(back2))
                        {
                            g.FillRectangle(outer, r);
                        }
                        using (PathGradientBrush brush = new PathGradientBrush(path))
                        {
                            brush.CenterColor = back;
                            brush.SurroundColors = new Color[] { back2 };
                            g.FillRectangle(brush, r);
                        }
                    }
                    return;
                case GradientStyle.GlassTop50:
                    using (SolidBrush bottom = new SolidBrush(back2))
                    {
                        g.FillRectangle(bottom, r);
                    }
                    using (SolidBrush top = new SolidBrush(back))
                    {
                        g.FillRectangle(top, r.X, r.Y, r.Width, r.Height / 2);
                    }
                    return;
            }
            LinearGradientMode mode = LinearGradientMode.Vertical;
            if (style == GradientStyle.Horizontal)
            {
                mode = LinearGradientMode.Horizontal;
            }
            else if (style == GradientStyle.ForwardDiagonal)
            {
                mode = LinearGradientMode.ForwardDiagonal;
            }
            else if (style == GradientStyle.BackwardDiagonal)
            {
                mode = LinearGradientMode.BackwardDiagonal;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(r, back, back2, mode))
            {
                g.FillRectangle(brush, r);
            }
        }

        public static void DrawBorder(Graphics g, Rectangle r, UIElementBorderStyle style, Color color)
        {
            if (r.Width <= 0 || r.Height <= 0 || style == UIElementBorderStyle.None || style == UIElementBorderStyle.Default)
            {
                return;
            }
            Rectangle edge = new Rectangle(r.X, r.Y, r.Width - 1, r.Height - 1);
            switch (style)
            {
                case UIElementBorderStyle.Inset:
                case UIElementBorderStyle.InsetSoft:
                    ControlPaint.DrawBorder3D(g, r, style == UIElementBorderStyle.Inset ? Border3DStyle.Sunken : Border3DStyle.SunkenOuter);
                    return;
                case UIElementBorderStyle.Raised:
                case UIElementBorderStyle.RaisedSoft:
                    ControlPaint.DrawBorder3D(g, r, style == UIElementBorderStyle.Raised ? Border3DStyle.Raised : Border3DStyle.RaisedInner);
                    return;
            }
            using (Pen pen = new Pen(Pick(color, SystemColors.ControlDark)))
            {
                if (style == UIElementBorderStyle.Dotted)
                {
                    pen.DashStyle = DashStyle.Dot;
                }
                else if (style == UIElementBorderStyle.Dashed)
                {
                    pen.DashStyle = DashStyle.Dash;
                }
                g.DrawRectangle(pen, edge);
            }
        }

        // An appearance image: an Image, or a key or index into the image list.
        public static Image ResolveImage(object image, ImageList list)
        {
            if (image == null)
            {
                return null;
            }
            Image direct = image as Image;
            if (direct != null)
            {
                return direct;
            }
            Icon icon = image as Icon;
            if (icon != null)
            {
                return icon.ToBitmap();
            }
            if (list == null)
            {
                return null;
            }
            try
            {
                if (image is int)
                {
                    int index = (int)image;
                    return index >= 0 && index < list.Images.Count ? list.Images[index] : null;
                }
                string key = image as string;
                if (key != null && list.Images.ContainsKey(key))
                {
                    return list.Images[key];
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        public static ContentAlignment ToContentAlignment(HAlign h, VAlign v, ContentAlignment fallback)
        {
            int col = h == HAlign.Left ? 0 : h == HAlign.Center ? 1 : h == HAlign.Right ? 2 : -1;
            int row = v == VAlign.Top ? 0 : v == VAlign.Middle ? 1 : v == VAlign.Bottom ? 2 : -1;
            if (col < 0 || row < 0)
            {
                int fallbackValue = (int)fallback;
                int fallbackIndex = 0;
                while ((fallbackValue >> fallbackIndex) > 1)
                {
                    fallbackIndex++;
                }
                if (col < 0)
                {
                    col = fallbackIndex % 4;
                }
                if (row < 0)
                {
                    row = fallbackIndex / 4;
                }
            }
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        public static TextFormatFlags TextFlags(HAlign h, VAlign v, TextTrimming trimming, bool wrap, HAlign defaultH, VAlign defaultV)
        {
            if (h == HAlign.Default)
            {
                h = defaultH;
            }
            if (v == VAlign.Default)
            {
                v = defaultV;
            }
            TextFormatFlags flags = TextFormatFlags.NoPrefix;
            flags |= h == HAlign.Center ? TextFormatFlags.HorizontalCenter : h == HAlign.Right ? TextFormatFlags.Right : TextFormatFlags.Left;
            flags |= v == VAlign.Middle ? TextFormatFlags.VerticalCenter : v == VAlign.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.Top;
            if (wrap)
            {
                flags |= TextFormatFlags.WordBreak;
            }
            else
            {
                flags |= TextFormatFlags.SingleLine;
            }
            if (trimming == TextTrimming.EllipsisCharacter || trimming == TextTrimming.EllipsisWord)
            {
                flags |= TextFormatFlags.EndEllipsis;
            }
            else if (trimming == TextTrimming.EllipsisPath)
            {
                flags |= TextFormatFlags.PathEllipsis;
            }
            return flags;
        }

        public static Rectangle AlignBox(Rectangle bounds, Size size, HAlign h, VAlign v)
        {
            int x = bounds.X;
            int y = bounds.Y + (bounds.Height - size.Height) / 2;
            if (h == HAlign.Center)
            {
                x = bounds.X + (bounds.Width - size.Width) / 2;
            }
            else if (h == HAlign.Right)
            {
                x = bounds.Right - size.Width;
            }
            if (v == VAlign.Top)
            {
                y = bounds.Y;
            }
            else if (v == VAlign.Bottom)
            {
                y = bounds.Bottom - size.Height;
            }
            return new Rectangle(new Point(x, y), size);
        }
    }
}
