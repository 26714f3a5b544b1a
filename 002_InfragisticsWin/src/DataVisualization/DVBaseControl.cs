/*
 * Base Windows Forms control that does its painting through an optional GDIComponentProxy and hook
 * methods that subclasses override. The constructor turns on user painting with double buffering
 * and requests a first paint. Handle creation calls Initialize, and paint, print and resize do
 * their work only once Initialized is true. Each paint stores the paint Graphics, runs OnRender
 * and then the proxy's OnRender, and hands any exception to OnRenderError. Saving resizes the
 * proxy to the target size, flushes actions, encodes a rendered bitmap into the stream and then
 * restores the earlier proxy size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    using Graphics = System.Drawing.Graphics;
    [ToolboxItem(false)]
    public class DVBaseControl : Control
    {
        /// <summary>
        /// Size returned by GetDefaultSize, so DefaultSize and ResetSize both give 400 by 300
        /// unless a subclass overrides it.
        /// </summary>
        private static Size DEFAULT_CHART_SIZE = new Size(400, 300);

        /// <summary>
        /// GraphicsTranslate returns this value for both X and Y unless a subclass overrides it.
        /// </summary>
        internal const float DefaultTranslateOffset = -0.5f;
                
        /// <summary>
        /// The proxy's width and height, captured by OnSaving and given back to the proxy by
        /// OnSaved once a save ends.
        /// </summary>
        private int originalProxyWidth;
        private int originalProxyHeight;

        public DVBaseControl()
        {
            // With Opaque set, the base class does not paint the background. AllPaintingInWmPaint
            // with OptimizedDoubleBuffer paints in one pass into a buffer, and ResizeRedraw
            // repaints the control whenever its size changes.
            SetStyle(ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            // Sets Pending and invalidates, so a paint is queued as soon as the control can paint.
            this.MakePending();
        }

        /// <summary>
        /// Set by Initialize once the handle exists. OnPaint, OnPrint and OnResize do nothing of
        /// their own until it is true.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        protected bool Initialized { get; set; }

        #region Non-browsable Properties

        [EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public bool Pending { get; set; }

        [EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        internal GDIComponentProxy Proxy { get; set; }

        [EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Graphics Graphics { get; set; }

        #endregion

        #region Properties

        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                if (value != this.BackColor)
                {
                    // A color counts as transparent when its alpha is below 255 and it is not
                    // Color.Empty. For example, Color.FromArgb(128, Color.Red) counts, but
                    // Color.Empty does not, even though its alpha is 0.
                    bool wasTransparentForm = (this.BackColor.A != byte.MaxValue) && (!this.BackColor.IsEmpty);
                    bool isTransparentForm = (value.A != byte.MaxValue) && (!value.IsEmpty);

                    // SupportsTransparentBackColor must be on before base.BackColor receives a
                    // translucent color, because Control rejects such a color without it. The
                    // Opaque style is dropped so the parent shows through.
                    if (wasTransparentForm == false && isTransparentForm == true)
                    {
                        // this is how we enable transparency. it's bitwise values. only set this bit when
                        // we become transparent, but unset the opaque bit.
                        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
                        this.SetStyle(ControlStyles.Opaque, false);
                    }

                    base.BackColor = value;

                    // Transparency support is removed only after the opaque color has been stored,
                    // so the control never holds a translucent color without the style.
                    if (wasTransparentForm == true && isTransparentForm == false)
                    {
                        this.SetStyle(ControlStyles.SupportsTransparentBackColor, false);
                        this.SetStyle(ControlStyles.Opaque, true);
                    }
                }
            }
        }

        internal bool IsDesignMode
        {
            get
            {
                return this.DesignMode;
            }
        }

        protected override Size DefaultSize { get { return GetDefaultSize(); } }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetSize()
        {
            this.Size = this.GetDefaultSize();
        }

        #endregion

        #region Methods

        protected override void Dispose(bool disposing)
        {
            // The proxy is disposed before base disposal. The cached Graphics is cleared because
            // it belonged to an earlier paint event.
            Teardown();
            this.Graphics = null;
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            if (this.Initialized)
            {
                // This Graphics is valid only for this paint event. It is stored so that OnRender
                // overrides can draw with it.
                this.Graphics = pe.Graphics;
                this.DoRender();
            }

            base.OnPaint(pe);
        }

        protected override void OnPrint(PaintEventArgs e)
        {
            // DoActions is called again as long as it returns true, but at most 10 times. If it
            // keeps returning true, the loop stops after the tenth call and printing goes on.
            int count = 10;
            if (this.Initialized && this.Proxy != null)
            {
                while (this.Proxy.DoActions())
                {
                    count--;
                    if (count <= 0)
                    {
                        break;
                    }
                }
            }

            base.OnPrint(e);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Runs after the base call, so the handle already exists when Initialized becomes
            // true.
            this.Initialize();
        }

        protected override void OnResize(EventArgs e)
        {
            if (this.Initialized && this.Proxy != null)
            {
                // Passes the new client size to the proxy so it matches the control.
                this.Proxy.OnResize(this.ClientSize.Width, this.ClientSize.Height);
            }

            base.OnResize(e);
        }

        internal virtual bool DrawsItsOwnBackground
        {
            get
            {
                return false;
            }
        }

        protected virtual Size GetDefaultSize()
        {
            return DEFAULT_CHART_SIZE;
        }

        protected virtual void Initialize()
        {
            this.Initialized = true;
        }

        protected virtual void Teardown()
        {
            if (this.Proxy != null)
            {
                this.Proxy.Dispose();
                this.Proxy = null;
            }
        }

        private void DoRender()
        {
            try
            {
                // The subclass draws first and the proxy draws over it. Any exception from either
                // goes to OnRenderError instead of leaving OnPaint, and the default OnRenderError
                // ignores it.
                this.OnRender();
                if (this.Proxy != null)
                {
                    this.Proxy.OnRender();
                }
            }
            catch (Exception ex)
            {
                this.OnRenderError(ex);
            }

        }

        protected virtual void OnRender()
        {

        }

        protected virtual void OnRenderError(Exception ex)
        {

        }

        internal virtual Rectangle GetZoomedRectangle()
        {
            return Rectangle.Empty;
        }

        internal virtual PointF GraphicsTranslate
        {
            get
            {
                return new PointF(DefaultTranslateOffset, DefaultTranslateOffset);
            }
        }

        protected virtual void OnSaved()
        {
            // Puts back the proxy size recorded in OnSaving. This needs a Proxy to be present.
            Proxy.OnResize(originalProxyWidth, originalProxyHeight);
        }

        protected virtual void OnSaving(Size size, double pixelScalingRatio)
        {
            // The proxy's current size is truncated to whole pixels and kept so OnSaved can
            // restore it after the save.
            originalProxyHeight = (int)Proxy.Height;
            originalProxyWidth = (int)Proxy.Width;

            // Set the size of the component to the size the image is saved into.
            this.Proxy.OnResize(size.Width, size.Height);
        }

        /// <summary>
        /// This should be overridden in implementations so they can flush
        /// component specific actions before a refresh of a snapshot.
        /// </summary>
        protected virtual void FlushActions()
        {

        }

        /// <summary>
        /// Forces the <see cref="DVBaseControl"/> to go through the cycle of an action and <see cref="Invalidate()"/>.
        /// </summary>
        internal void MakePending()
        {
            this.Pending = true;
            this.Invalidate();
        }
        #endregion

        #region Save

        public void SaveTo(string filename, System.Drawing.Imaging.ImageFormat format)
        {
            // With no size given, the bitmap uses the proxy's current size, truncated to int, and
            // the proxy's own pixel scaling ratio.
            GDIComponentProxy proxy = this.Proxy;
            this.SaveTo(filename, format, new Size((int)proxy.Width, (int)proxy.Height), proxy.PixelScalingRatio);
        }

        public void SaveTo(string filename, System.Drawing.Imaging.ImageFormat format, Size size)
        {
            this.SaveTo(filename, format, size, this.Proxy.PixelScalingRatio);
        }

        void SaveTo(string filename, System.Drawing.Imaging.ImageFormat format, Size size, double pixelScalingRatio)
        {
            // FileMode.Create replaces any existing file with the same name.
            using (System.IO.FileStream stream = new System.IO.FileStream(filename, System.IO.FileMode.Create))
            {
                this.SaveToHelper(stream, format, size, pixelScalingRatio);
            }
        }

        public void SaveTo(System.IO.Stream stream, System.Drawing.Imaging.ImageFormat format)
        {
            GDIComponentProxy proxy = this.Proxy;
            this.SaveToHelper(stream, format, new Size((int)proxy.Width, (int)proxy.Height), proxy.PixelScalingRatio);
        }

        public void SaveTo(System.IO.Stream stream, System.Drawing.Imaging.ImageFormat format, Size size)
        {
            this.SaveToHelper(stream, format, size, this.Proxy.PixelScalingRatio);
        }

        void SaveTo(System.IO.Stream stream, System.Drawing.Imaging.ImageFormat format, Size size, double pixelScalingRatio)
        {
            this.SaveToHelper(stream, format, size, pixelScalingRatio);
        }

        void SaveToHelper(System.IO.Stream stream, System.Drawing.Imaging.ImageFormat format, Size size, double pixelScalingRatio)
        {
            if (format == null)
            {
                // The format is checked before OnSaving, so a null format throws without resizing
                // the proxy.
                throw new ArgumentNullException("format");
            }

            // OnSaving runs before the try block, so the finally block restores the proxy whether
            // rendering or encoding fails or succeeds.
            this.OnSaving(size, pixelScalingRatio);
            try
            {
                // Flushing first lets the bitmap include pending actions, such as the resize just
                // made by OnSaving.
                FlushActions();

                if (this.Proxy != null)
                {
                    using (Image image = this.Proxy.RenderToBitmap(size))
                    {
                        // go looking for encoder
                        System.Drawing.Imaging.ImageCodecInfo codec = null;
                        // The encoder is found by matching its FormatID to the format's Guid. If
                        // no installed encoder matches, the PNG encoder is used instead.
                        System.Drawing.Imaging.ImageCodecInfo[] codecs = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
                        foreach (System.Drawing.Imaging.ImageCodecInfo ici in codecs)
                        {
                            if (ici.FormatID.Equals(format.Guid))
                            {
                                codec = ici;
                                break;
                            }
                        }
                        
                        if (codec == null)
                        {
                            // if we cant find it, look for the png encoder and at least use a default
                            foreach (System.Drawing.Imaging.ImageCodecInfo ici in codecs)
                            {
                                if (ici.FormatID.Equals(System.Drawing.Imaging.ImageFormat.Png.Guid))
                                {
                                    codec = ici;
                                    break;
                                }
                            }
                        }

                        // don't need parameters since we found the encoder based on format
                        image.Save(stream, codec, null);
                    }
                }
            }
            finally
            {
                this.OnSaved();
                // Flushes a second time, after OnSaved, so the actions caused by restoring the
                // original size are applied.
                FlushActions();
            }
        }
        #endregion
    }
}
