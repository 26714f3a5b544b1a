/*
 * Hosts chart rendering for a Windows Forms control on top of GDI+. Each rendering context handed
 * out by GDIComponentProxy owns an offscreen bitmap, a Graphics on that bitmap and a
 * GDICanvasRenderer, kept together in a GDIRenderLayer, and all renderers share one brush cache
 * and one pen cache. Work that must wait for the next paint is queued through MakePending, which
 * also asks the control to repaint. OnRender then runs that queue, drops released layers, raises
 * Invalidated for each renderer and draws every displayed layer onto the control's Graphics,
 * scaling by PixelScalingRatio. OnResize rebuilds every live layer at the scaled size, and
 * WFTickProvider drives animations from a 16 ms Windows Forms timer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Portable;
using Infragistics.Portable.Controls;

namespace Infragistics.Win.DataVisualization
{
    using Graphics = System.Drawing.Graphics;
    /// <summary>
    /// Disposing it releases the renderers, layer bitmaps and Graphics it created, plus the cached
    /// event proxy.
    /// </summary>
    internal class GDIComponentProxy : ComponentContainer, IDisposable
    {
        #region Fields

        /// <summary>
        /// Created on the first GetEventProxy call and reused after that; disposed together with
        /// the proxy.
        /// </summary>
        WFEventProxy _eventProxy;
        /// <summary>
        /// Backing fields for BrushCache and PenCache. Each is created on first use with capacity
        /// 4, and every renderer built by this proxy gets the same two dictionaries.
        /// </summary>
        Dictionary<DrawingBrushType, System.Drawing.Brush> brushCache;
        Dictionary<System.Drawing.Drawing2D.PenType, System.Drawing.Pen> penCache;
        #endregion

        #region Properties

        /// <summary>
        /// One layer per context from GetRenderingContext, kept in creation order. That is also the
        /// drawing order, so later layers paint over earlier ones.
        /// </summary>
        private List<GDIRenderLayer> _layers = new List<GDIRenderLayer>();
        /// <summary>
        /// Continuations queued by MakePending. DoActions runs them and empties the list.
        /// </summary>
        private List<Action> _toContinue = new List<Action>();
        /// <summary>
        /// Renderers of the live layers. ForceInvalidate and RenderToGraphics raise Invalidated for
        /// each of them, OnResize disposes and replaces all of them, and RenderToGraphics drops
        /// those whose layer was released.
        /// </summary>
        private List<GDICanvasRenderer> _renderers = new List<GDICanvasRenderer>();

        /// <summary>
        /// Last size in device pixels (logical size times PixelScalingRatio) that OnResize built
        /// the layer bitmaps for. OnResize uses it to skip calls that change nothing.
        /// </summary>
        private int CachedScaledWidth;
        private int CachedScaledHeight;

        #endregion

        #region Constructor

        /// <summary>
        /// The tick provider is static, process-wide state, so only the first proxy installs a
        /// WFTickProvider and later proxies keep it. The proxy also registers itself on the control
        /// through Control.Proxy.
        /// </summary>
        public GDIComponentProxy(DVBaseControl control)
        {
            if (DoubleAnimator.TickProvider == null)
            {
                DoubleAnimator.TickProvider = new WFTickProvider();
            }

            Control = control;
            Control.Proxy = this;
        }

        #endregion

        #region Members

        /// <summary>
        /// Builds a new layer on every call and reuses nothing. Each context keeps its bitmap until
        /// ReleaseRenderingContext marks it and the next render disposes it. isHitContext does not
        /// change what is created.
        /// </summary>
        public override RenderingContext GetRenderingContext(bool isHitContext)
        {
            // A zero dimension makes both sides 1. The 1x1 size is stored in Width and Height, not
            // only used for this bitmap.
            if (this.Width == 0 || this.Height == 0)
            {
                this.Width = this.Height = 1;
            }

            Bitmap bitmap = RendererUtilities.CreateBitmap((int)this.Width, (int)this.Height, PixelScalingRatio);
            Graphics graphics = Graphics.FromImage(bitmap);
            GDIRenderLayer renderLayer = new GDIRenderLayer()
            {
                Target = graphics,
                Bitmap = bitmap
            };
            GDICanvasRenderer renderer = new GDICanvasRenderer()
            {
                Data = renderLayer.Target,
                BrushCache = this.BrushCache,
                PenCache = this.PenCache,
                Bitmap = bitmap,
                GraphicsTranslate = this.Control.GraphicsTranslate,
            };
            RenderingContext context = new RenderingContext(renderer, graphics);
            renderLayer.Context = context;
            // Registering the renderer lets ForceInvalidate and RenderToGraphics raise Invalidated
            // for it.
            _renderers.Add(renderer);
            context.Container = this;
            context.Bitmap = bitmap;
            _layers.Add(renderLayer);
            // Marked as displayed so that RenderToGraphics draws this layer.
            context.Displayed = true;
            return context;
        }

        /// <summary>
        /// Besides the base behavior, schedules a repaint of the control and raises Invalidated for
        /// every renderer right away, without waiting for the next render pass.
        /// </summary>
        public override void ForceInvalidate()
        {
            base.ForceInvalidate();
            Control.MakePending();
            foreach(var renderer in _renderers)
            {
                this.RaiseInvalidated(renderer);
            }
        }

        public override void Invalidate()
        {
            base.Invalidate();
            Control.MakePending();
        }

        /// <summary>
        /// Returns the screen position of the control's client origin, so coordinates relative to
        /// the control can be turned into screen coordinates.
        /// </summary>
        public override Infragistics.Portable.Point GetOffsets()
        {
            var p = this.Control.PointToScreen(System.Drawing.Point.Empty);
            return new Infragistics.Portable.Point(p.X, p.Y);
        }

        public override EventProxy GetEventProxy()
        {
            if (_eventProxy == null)
            {
                _eventProxy = new WFEventProxy(this.Control);
            }
            return _eventProxy;
        }

        public DVBaseControl Control { get; set; }

        /// <summary>
        /// With distinct set, an action already in the queue (by delegate equality) is not added
        /// twice. Without it, duplicates are kept and each one runs. The control is asked to
        /// repaint either way, so the queue is drained on the next OnRender.
        /// </summary>
        public override void MakePending(Action continueAction, RenderingContext context, bool distinct)
        {
            base.MakePending(continueAction, context, distinct);
            if (!distinct || !_toContinue.Contains(continueAction))
            {
                _toContinue.Add(continueAction);
            }
            Control.MakePending();
        }

        /// <summary>
        /// Paint entry point: renders onto the control's own Graphics.
        /// </summary>
        public void OnRender()
        {
            this.RenderToGraphics(Control.Graphics);
        }

        /// <summary>
        /// Renders the current state into a new bitmap of the given size instead of onto the
        /// control; the caller owns the returned image.
        /// </summary>
        public System.Drawing.Image RenderToBitmap(System.Drawing.Size size)
        {
            Bitmap bitmap = RendererUtilities.CreateBitmap(size.Width, size.Height, PixelScalingRatio);
            this.RenderToGraphics(Graphics.FromImage(bitmap));
            return bitmap;
        }

        private void RenderToGraphics(System.Drawing.Graphics g)
        {
            // Queued continuations run first so that their effects are part of this frame.
            DoActions();

            // If any of our layers have been released, dispose of them and cleanup
            foreach (GDIRenderLayer layer in _layers.ToArray())
            {
                if (layer.Released)
                {
                    _layers.Remove(layer);
                    _renderers.Remove((GDICanvasRenderer)layer.Context.Renderer);
                    layer.Dispose();
                }
            }

            // Each renderer is asked through Invalidated to redraw its layer bitmap before the
            // bitmaps are copied out. A snapshot is iterated so that changes to _renderers made by
            // handlers do not break the loop.
            foreach (var renderer in _renderers.ToArray())
            {
                this.RaiseInvalidated(renderer);
            }

            // g may be null. The queue, cleanup and Invalidated steps still run, but nothing is
            // drawn.
            if (g != null)
            {
                this.DrawControlBackground(g);
            }
            // Layer bitmaps are in device pixels, while Width and Height are logical. Example:
            // Width 200 and Height 100 at ratio 1.5 give a 300x150 source rectangle drawn into a
            // 200x100 destination.
            var isScaling = PixelScalingRatio != 1;
            var destRegion = isScaling ? new System.Drawing.Rectangle(0, 0, (int)Width, (int)Height) : System.Drawing.Rectangle.Empty;

            foreach (GDIRenderLayer layer in _layers)
            {
                if (layer.Context.Displayed && g != null)
                {
                    if (isScaling)
                    {
                        var gUnit = System.Drawing.GraphicsUnit.Pixel;
                        var srcRectangle = new RectangleF(0, 0, destRegion.Width * (float)PixelScalingRatio, destRegion.Height * (float)PixelScalingRatio);
                        g.DrawImage(layer.Bitmap, destRegion, srcRectangle, gUnit);
                    }
                    else
                    {
                        g.DrawImage(layer.Bitmap, 0, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Skipped when the control paints its own background. The solid fill is only done when no
        /// tiled or stretched image will cover the area.
        /// </summary>
        private void DrawControlBackground(Graphics graphics)
        {
            if (this.Control.DrawsItsOwnBackground) return;

            var image = this.Control.BackgroundImage;
            var layout = this.Control.BackgroundImageLayout;
            if (image == null || (layout != ImageLayout.Tile && layout != ImageLayout.Stretch))
            {
                // A translucent BackColor is not cleared onto the control's own Graphics. It is
                // cleared when rendering to another target, such as a RenderToBitmap image.
                if (this.Control.BackColor.A == 255 || this.Control.Graphics != graphics)
                {
                    graphics.Clear(this.Control.BackColor);
                }
            }
            // Any non-empty background image is then drawn over the fill, using the control's
            // layout and zoomed rectangle.
            if (image != null && image.Size.Width > 0 && image.Size.Height > 0)
            {
                RendererUtilities.DrawImageBackground(graphics, Control.Bounds.Size, image, layout, this.Control.GetZoomedRectangle());
            }
        }

        /// <summary>
        /// Runs the queue as a snapshot. The list is cleared before any action runs, so an action
        /// that calls MakePending again is queued for the next pass instead of running now. Returns
        /// true when such new work was queued.
        /// </summary>
        internal bool DoActions()
        {
            List<Action> actions = new List<Action>(_toContinue);
            _toContinue.Clear();
            foreach (Action action in actions)
            {
                action.Invoke();
            }
            return _toContinue.Count > 0;
        }

        /// <summary>
        /// width and height are logical, and the bitmaps are built at the scaled size. Example:
        /// 400x300 at ratio 1.25 gives 500x375, and a second call with 400x300 at the same ratio
        /// returns early.
        /// </summary>
        public void OnResize(int width, int height)
        {
            int newWidth = (int)(width * PixelScalingRatio);
            int newHeight = (int)(height * PixelScalingRatio);
            if (newWidth == this.CachedScaledWidth && newHeight == this.CachedScaledHeight)
            {
                return;
            }

            this.CachedScaledWidth = newWidth;
            this.CachedScaledHeight = newHeight;

            // Width and Height are updated even when the early return below leaves the layers as
            // they are.
            Width = width;
            Height = height;

            // A zero dimension leaves the old bitmaps and renderers in place and raises no
            // SizeChanged.
            if (this.CachedScaledWidth == 0 || this.CachedScaledHeight == 0)
            {
                return;
            }

            // Every renderer is disposed, including those of released layers. The loop below
            // builds one new renderer for each live layer.
            foreach (GDICanvasRenderer renderer in _renderers)
            {
                renderer.Dispose();
            }
            _renderers.Clear();

            List<GDIRenderLayer> toRemove = new List<GDIRenderLayer>();

            foreach (GDIRenderLayer layer in _layers)
            {
                // Released layers are not rebuilt; they are removed from _layers after the loop.
                if (layer.Released)
                {
                    toRemove.Add(layer);
                    continue;
                }

                layer.Target.Dispose();
                layer.Target = null;
                if (layer.Bitmap != null)
                    layer.Bitmap.Dispose();
                if (layer.Target != null)
                    layer.Target.Dispose();

                Bitmap bitmap = RendererUtilities.CreateBitmap(CachedScaledWidth, CachedScaledHeight, PixelScalingRatio);
                Graphics graphics = Graphics.FromImage(bitmap);

                layer.Bitmap = bitmap;
                layer.Target = graphics;

                layer.Context.Bitmap = bitmap;

                // The font set on the old renderer is carried over so that the new renderer draws
                // text the same way.
                var oldRenderer = layer.Context.Renderer;
                var fontInfo = oldRenderer != null ? oldRenderer.GetFontInfo() : null;

                GDICanvasRenderer renderer = new GDICanvasRenderer()
                {
                    Data = layer.Target,
                    BrushCache = this.BrushCache,
                    PenCache = this.PenCache,
                    Bitmap = bitmap,
                    GraphicsTranslate = this.Control.GraphicsTranslate,
                };
                renderer.SetFontInfo(fontInfo);
                _renderers.Add(renderer);
                // The context object stays the same and only its renderer and bitmap are swapped,
                // so code holding the context keeps working.
                layer.Context.UpdateRenderer(renderer);
            }
            foreach (GDIRenderLayer renderLayer in toRemove)
            {
                this._layers.Remove(renderLayer);
            }

            // Reported in logical units, not in the scaled size.
            RaiseSizeChanged(Width, Height);
        }

        public override double GetCurrentFontHeight()
        {
            if (_renderers.Count > 0)
            {
                return _renderers[0].GetFontHeight();
            }
            // Fallback height used while no context has been created.
            return 14;
        }
        public override FontInfo GetCurrentFont()
        {
            return base.GetCurrentFont();
        }

        /// <summary>
        /// Applies only to the renderers that exist now; renderers created later are not affected.
        /// </summary>
        internal void SetDefaultFont()
        {
            foreach (GDICanvasRenderer renderer in _renderers)
            {
                renderer.SetFont("FontFamily;Verdana;FontSize;10;FontStyle;Regular");
            }
        }

        public void Dispose()
        {
            foreach (GDICanvasRenderer renderer in _renderers)
            {
                renderer.Dispose();
            }

            if (_layers != null)
                foreach (GDIRenderLayer layer in _layers)
                {
                    if (layer != null)
                        layer.Dispose();
                }
            if (_eventProxy != null)
                _eventProxy.Dispose();
        }

        private Dictionary<DrawingBrushType, System.Drawing.Brush> BrushCache
        {
            get
            {
                if (this.brushCache == null)
                {
                    this.brushCache = new Dictionary<DrawingBrushType, System.Drawing.Brush>(4);
                }
                return this.brushCache;
            }
        }

        private Dictionary<System.Drawing.Drawing2D.PenType, System.Drawing.Pen> PenCache
        {
            get
            {
                if (this.penCache == null)
                {
                    this.penCache = new Dictionary<System.Drawing.Drawing2D.PenType, System.Drawing.Pen>(4);
                }
                return this.penCache;
            }
        }

        /// <summary>
        /// Timer ids start at 1 and increase by one per SetTimeout call.
        /// </summary>
        private int _nextTimerID = 1;
        private Dictionary<int, Timer> _timers = new Dictionary<int, Timer>();

        public override void ClearTimeout(int id)
        {
            Timer timer;
            if (_timers.TryGetValue(id, out timer))
            {
                timer.Stop();
                timer.Dispose();
                _timers.Remove(id);
            }
        }

        /// <summary>
        /// One-shot timer. The action runs on the first Tick, which the Windows Forms timer raises
        /// on the UI thread, and then the timer is stopped, removed and disposed. ClearTimeout
        /// cancels it before that, and ignores ids that are unknown or already finished.
        /// </summary>
        public override int SetTimeout(Action action, int delay)
        {
            Timer timer = new Timer();
            int tid = _nextTimerID;
            _timers.Add(tid, timer);
            _nextTimerID++;
            timer.Interval = delay;
            timer.Tick += (o, e) =>
            {
                action();
                timer.Stop();
                if (_timers.ContainsKey(tid))
                {
                    _timers.Remove(tid);
                }
                timer.Dispose();
            };
            timer.Start();
            return tid;
        }

        /// <summary>
        /// A ratio change alters the scaled size, so the cached-size check in OnResize lets the
        /// layers be rebuilt at the control's current size.
        /// </summary>
        protected override void OnPixelScalingRatioChanged()
        {
            this.OnResize(this.Control.Width, this.Control.Height);
        }

        /// <summary>
        /// Only marks the layer. Its bitmap and Graphics are disposed on the next RenderToGraphics,
        /// or the layer is dropped by OnResize. Null, or a context this proxy does not own, is
        /// ignored.
        /// </summary>
        public override void ReleaseRenderingContext(RenderingContext renderingContext)
        {
            if (renderingContext == null)
                return;
            foreach (GDIRenderLayer layer in _layers)
            {
                if (layer.Context == renderingContext)
                {
                    layer.Released = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Unlike GetEventProxy, returns a new WFEventProxy on every call, and this proxy neither
        /// stores nor disposes it.
        /// </summary>
        public override EventProxy CreateNewInstanceOfEventProxy()
        {
            return new WFEventProxy(this.Control);
        }
        #endregion
    }

    /// <summary>
    /// Ties a context to the bitmap and Graphics its renderer draws on. Dispose frees both and sets
    /// them to null, so a second call does nothing.
    /// </summary>
    internal class GDIRenderLayer
    {
        public Graphics Target
        {
            get;
            set;
        }

        public RenderingContext Context
        {
            get;
            set;
        }

        public Bitmap Bitmap
        {
            get;
            set;
        }

        public void Dispose()
        {
            if (Target != null)
                Target.Dispose();
            Target = null;
            if (Bitmap != null)
                Bitmap.Dispose();
            Bitmap = null;
        }

        /// <summary>
        /// Set by ReleaseRenderingContext; the owning proxy removes the layer on its next render or
        /// resize.
        /// </summary>
        public bool Released { get; set; }
    }

    /// <summary>
    /// Drives every registered animation callback from one shared timer that ticks every 16 ms, so
    /// all animations advance together.
    /// </summary>
    internal class WFTickProvider : ITickProvider
    {
        #region Fields

        int _nextId;
        List<Action> _toTick = new List<Action>();
        Dictionary<int, Action> _tickingAnimations;
        Timer _timer = new Timer();

        #endregion

        #region Constructor

        public WFTickProvider()
        {
            _tickingAnimations = new Dictionary<int, Action>();

            _timer.Interval = 16;
            _timer.Tick += _timer_Tick;
        }

        #endregion

        #region Members

        bool _timerTicking;

        /// <summary>
        /// Callbacks are copied into _toTick first, so a callback can call SetupTicking or
        /// TeardownTicking without changing the dictionary while it is being enumerated.
        /// </summary>
        void _timer_Tick(object sender, EventArgs e)
        {
            _toTick.Clear();
            foreach (Action action in _tickingAnimations.Values)
            {
                _toTick.Add(action);
            }
            for (int i = 0; i < _toTick.Count; i++)
            {
                _toTick[i]();
            }
            _toTick.Clear();
        }

        /// <summary>
        /// Ids start at 0 and increase by one. Registering a callback starts the shared timer.
        /// </summary>
        public int SetupTicking(Action callback)
        {
            int id = _nextId;
            _nextId++;
            _tickingAnimations.Add(id, callback);
            if (!_timerTicking && _tickingAnimations.Count > 0)
            {
                _timer.Start();
            }
            return id;
        }

        public void RequestFrame(int id)
        {
        }

        /// <summary>
        /// Unknown ids are ignored. The timer stops once no callbacks remain.
        /// </summary>
        public void TeardownTicking(int id)
        {
            if (_tickingAnimations.ContainsKey(id))
            {
                _tickingAnimations.Remove(id);
            }
            if (_tickingAnimations.Count == 0)
            {
                _timer.Stop();
            }
        }
        #endregion
    }
}
