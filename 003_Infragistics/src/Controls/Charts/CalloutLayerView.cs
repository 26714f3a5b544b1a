/*
 * Draws and exports callout annotations for a callout layer. Callout views come from a hash pool
 * keyed by CalloutAnnotationWrapper: creating a view adds it to VisibleCallouts, activating and
 * deactivating toggle its visibility, and destroying removes it from the list. Because of this the
 * list also holds collapsed views, and rendering and export act only on the visible ones. Fonts
 * come from the layer, else the viewer, and the font height stays cached until OnTextStyleChanged
 * resets it. The other helpers measure content with a spare test view and supply default brushes
 * based on a series.
 */
namespace Infragistics.Controls.Charts
{
    using System.Collections.Generic;
    using Infragistics.Portable;
    using Infragistics.Portable.Graphics.Media;
    
    
    internal class CalloutLayerView : AnnotationLayerView
    {
        /// <summary>
        /// Spare view used only for measuring; it is built directly rather than through
        /// CalloutCreate, so this class never adds it to VisibleCallouts.
        /// </summary>
        CalloutView _testView;

        /// <summary>
        /// Cached font height; NaN means GetCurrentFontHeight must compute it again on its next
        /// call.
        /// </summary>
        double _currentFontHeight = double.NaN;
        
        public CalloutLayerView(CalloutLayer model)
            : base(model)
        {
            this.CalloutModel = model;
            this.VisibleCallouts = new List<CalloutView>();

        }
        
        [Infragistics.Portable.Runtime.Weak]
        protected CalloutLayer CalloutModel { get; set;}

        List<CalloutView> VisibleCallouts { get; set; }

        public override void OnInit()
        {
            base.OnInit();

            // The pool is built in OnInit, so CalloutPool is null until the view has been
            // initialized.
            this.CalloutPool = new HashPool<CalloutAnnotationWrapper, CalloutView>
            {
                Create = this.CalloutCreate,
                Activate = this.CalloutActivate,
                Disactivate = this.CalloutDisactivate,
                Destroy = this.CalloutDestroy
            }; 
        }

        [Infragistics.Portable.Runtime.Unowned]
        CalloutView CalloutCreate()
        {
            CalloutView view = new CalloutView(this);
            this.VisibleCallouts.Add(view);
            return view;
        }

        [Infragistics.Portable.Runtime.Unowned]
        void CalloutActivate(CalloutView Callout)
        {
            Callout.Visibility = Infragistics.Portable.Components.UI.Visibility.Visible;
        }
        [Infragistics.Portable.Runtime.Unowned]
        void CalloutDisactivate(CalloutView Callout)
        {
            Callout.Visibility = Infragistics.Portable.Components.UI.Visibility.Collapsed;
        }
        [Infragistics.Portable.Runtime.Unowned]
        void CalloutDestroy(CalloutView Callout)
        {
            this.VisibleCallouts.Remove(Callout);
        }
              

        internal HashPool<CalloutAnnotationWrapper, CalloutView> CalloutPool { get; set; }

        public Brush GetLightenedBrush(Brush brush)
        {
			if(brush == null)
			{
				return brush;
			}

			// A null brush is returned as is; any other brush is lightened by 0.1.
			return BrushUtil.GetLightened(brush, .1);
        }

        /// <summary>
        /// Renders shapes of this series
        /// </summary>
        /// <param name="context"></param>
        /// <param name="isHitContext"></param>
        protected override void RenderOverride(Infragistics.RenderingContext context, bool isHitContext)
        {
            base.RenderOverride(context, isHitContext);

            // The font is set even for hit testing, but callouts are drawn only in a normal pass
            // where the context should render.
            context.SetFontInfo(GetFont());
            if (context.ShouldRender &&
                !isHitContext)
            {
                for (int i = 0; i < this.VisibleCallouts.Count; i++)
                {
                    var callout = this.VisibleCallouts[i];

                    if (callout.Visibility == Infragistics.Portable.Components.UI.Visibility.Visible)
                    {
                        callout.Render(context);
                    }
                }
            }
        }

        protected Infragistics.Portable.FontInfo GetFont()
        {
            if (this.CalloutModel.FontInfo != null)
            {
                return this.CalloutModel.FontInfo;
            }
            return this.Model.SeriesViewer.GetFontInfo();
        }

        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            for (int i = 0; i < this.VisibleCallouts.Count; i++)
            {
                var callout = this.VisibleCallouts[i];
                if (callout.Visibility == Infragistics.Portable.Components.UI.Visibility.Visible)
                {
                    callout.Export(this.CalloutModel, GetFont(), svd); 
                }
            }

        }

        public Size MeasureText(Infragistics.Portable.Components.UI.Controls.TextBlock text)
        {
            this.Context.SetFontInfo(GetFont());

            // GetCurrentFontHeight returns the cached value unless it is NaN, so this only
            // refreshes the height after OnTextStyleChanged.
            this._currentFontHeight = GetCurrentFontHeight();

            var s = base.Context.MeasureTextBlockSize(text, this._currentFontHeight, true);

            return new Size(s.Width, s.Height);
        }

        double GetCurrentFontHeight()
        {
            var font = GetFont();

            if (double.IsNaN(this._currentFontHeight))
            {
                var size = Infragistics.Portable.FontUtil.GetCurrentFontHeight(font);
                this._currentFontHeight = size;
            }

            return this._currentFontHeight;
        }

        public Size GetSizeForContent(object content, Thickness calloutPadding)
        {
            //The desired size needs to be known before any actual CalloutViews are added.
            var testView = this._testView;

            //create a test view, measure
            if (testView == null)
            {
                testView = new CalloutView(this);
                this._testView = testView;
            }

            // Content is set just for this measurement and cleared afterwards, so the test view
            // holds no content between calls.
            testView.Content = content;
            testView.CalloutPadding = calloutPadding;
            var size = testView.GetSize();
            testView.Content = null;
            return size;
        }

        internal void SetCalloutPosition(CalloutView callout, double x, double y)
        {
            callout.CanvasLeft = x;
            callout.CanvasTop = y;
        }

        internal void UpdateContext(CalloutView callout, CalloutAnnotationWrapper wrapper, object v)
        {
            callout.SetContext(this.Model, wrapper, v);
        }

        internal Brush GetDefaultCalloutBackground(Series s)
        {
            if (s != null)
            {
                // Backgrounds use the cached series brush, lightened, while the leader brush reads
                // ActualBrush; without a series the layer's own brush is returned unlightened.
                return GetLightenedBrush(s.CachedActualBrush);
            }

            return Model.CachedActualBrush;
        }

        internal Brush GetDefaultCalloutTextColor()
        {
            return new Brush { Color = Color.FromArgb(255, 255, 255, 255) };
        }

        internal Brush GetDefaultCalloutOutline(Series s)
        {
            // The outline follows the series color only when the layer asks for it and a series is
            // given; otherwise it is white.
            if (this.CalloutModel.UseSeriesColorForOutline &&
                s != null)
            {
                return GetLightenedBrush(s.CachedActualBrush);
            }

            return new Brush { Color = Color.FromArgb(255, 255, 255, 255) };
        }

        internal Brush GetDefaultCalloutLeaderBrush(Series s)
        {
            if (s != null)
            {
                return GetLightenedBrush(s.ActualBrush);
            }
            return Model.ActualBrush;
        }

        internal void OnTextStyleChanged()
        {
            this._currentFontHeight = double.NaN;
        }
	}
}
