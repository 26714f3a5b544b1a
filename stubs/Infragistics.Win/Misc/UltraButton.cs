// Stand-in for Infragistics.Win.Misc.UltraButton: a push button that applies its Appearance (colours, font, image from the image list, alignment).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button, ISupportInitialize
    {
        private Appearance appearance;
        private UIElementButtonStyle buttonStyle;
        private Size imageSize = Size.Empty;
        private ImageList imageList;
        private Image scaledImage;
        private Color plainBackColor = Color.Empty;
        private Color plainForeColor = Color.Empty;
        private Font plainFont;
        private bool applying;

        public UltraButton()
        {
            UseVisualStyleBackColor = true;
        }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                {
                    Appearance = new Appearance();
                }
                return appearance;
            }
            set
            {
                if (appearance != null)
                {
                    appearance.PropertyChanged -= AppearanceChanged;
                }
                appearance = value;
                if (appearance != null)
                {
                    appearance.PropertyChanged += AppearanceChanged;
                }
                ApplyAppearance();
            }
        }

        public UIElementButtonStyle ButtonStyle
        {
            get { return buttonStyle; }
            set
            {
                buttonStyle = value;
                if (value == UIElementButtonStyle.Borderless || value == UIElementButtonStyle.PopupBorderless
                    || value == UIElementButtonStyle.PopupSoftBorderless)
                {
                    FlatStyle = FlatStyle.Flat;
                    FlatAppearance.BorderSize = 0;
                }
                else if (value == UIElementButtonStyle.Flat)
                {
                    FlatStyle = FlatStyle.Flat;
                    FlatAppearance.BorderSize = 1;
                }
                else
                {
                    FlatStyle = FlatStyle.Standard;
                }
            }
        }

        // The image list that Appearance.Image keys (or indexes) point into.
        public new ImageList ImageList
        {
            get { return imageList; }
            set { imageList = value; ApplyAppearance(); }
        }

        public Size ImageSize
        {
            get { return imageSize; }
            set { imageSize = value; ApplyAppearance(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ApplyAppearance();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            if (!applying)
            {
                plainBackColor = BackColor;
            }
            base.OnBackColorChanged(e);
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            if (!applying)
            {
                plainForeColor = ForeColor;
            }
            base.OnForeColorChanged(e);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            if (!applying)
            {
                plainFont = Font;
            }
            base.OnFontChanged(e);
        }

        private void AppearanceChanged(object sender, EventArgs e)
        {
            ApplyAppearance();
        }

        private void ApplyAppearance()
        {
            applying = true;
            try
            {
                AppearanceBase a = appearance;
                Color back = a == null ? Color.Empty : a.BackColor;
                if (!back.IsEmpty)
                {
                    UseVisualStyleBackColor = false;
                    BackColor = back;
                }
                else if (!plainBackColor.IsEmpty)
                {
                    BackColor = plainBackColor;
                }
                else
                {
                    ResetBackColor();
                    UseVisualStyleBackColor = true;
                }

                Color fore = a == null ? Color.Empty : a.ForeColor;
                if (!fore.IsEmpty)
                {
                    ForeColor = fore;
                }
                else if (!plainForeColor.IsEmpty)
                {
                    ForeColor = plainForeColor;
                }
                else
                {
                    ResetForeColor();
                }

                Font baseFont = plainFont != null ? plainFont : Font;
                Font font = a == null ? baseFont : a.FontData.Apply(baseFont);
                if (!Equals(font, Font))
                {
                    Font = font;
                }

                TextAlign = AppearanceDrawing.ToContentAlignment(
                    a == null ? HAlign.Default : a.TextHAlign,
                    a == null ? VAlign.Default : a.TextVAlign,
                    ContentAlignment.MiddleCenter);

                Image image = a == null ? null : AppearanceDrawing.ResolveImage(a.Image, imageList);
                if (scaledImage != null)
                {
                    scaledImage.Dispose();
                    scaledImage = null;
                }
                if (image != null && !imageSize.IsEmpty && image.Size != imageSize)
                {
                    scaledImage = new Bitmap(image, imageSize);
                    image = scaledImage;
                }
                base.Image = image;
                if (image != null)
                {
                    HAlign imageH = a.ImageHAlign;
                    ImageAlign = AppearanceDrawing.ToContentAlignment(imageH, a.ImageVAlign, ContentAlignment.MiddleLeft);
                    if (string.IsNullOrEmpty(Text))
                    {
                        ImageAlign = ContentAlignment.MiddleCenter;
                    }
                    else if (imageH == HAlign.Center)
                    {
                        TextImageRelation = TextImageRelation.ImageAboveText;
                    }
                    else if (imageH == HAlign.Right)
                    {
                        TextImageRelation = TextImageRelation.TextBeforeImage;
                    }
                    else
                    {
                        TextImageRelation = TextImageRelation.ImageBeforeText;
                    }
                }
            }
            finally
            {
                applying = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && scaledImage != null)
            {
                scaledImage.Dispose();
                scaledImage = null;
            }
            base.Dispose(disposing);
        }
    }
}
