/*
 * Draws a text label as the marker for each chart item. OnPassStarting captures the Graphics,
 * builds a default font and a DrawCache, and chooses which property to read. For each item,
 * OnMeasure reads the text by reflection, resolves a color, raises BeforeRenderTextMarker so
 * handlers can change or cancel it, then stores the label and sizes and centers it. OnRender draws
 * the stored label in the color left by OnMeasure and restores the default font. OnPassCompleted
 * undoes the translation and disposes the cached objects, so measure and render do nothing outside
 * a pass.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Controls.Charts;
using Infragistics.Graphics;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;
using FontStyle = System.Drawing.FontStyle;
using Color = System.Drawing.Color;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a custom template for usage with <see cref="ItemMarkerTemplate"/>.
    /// </summary>
    public sealed class TextMarkerTemplate : CustomRenderTemplate
    {
        #region Constants

        /// <summary>
        /// This is the property read from each data item when TextMemberPath is null or empty at
        /// pass start.
        /// </summary>
        private const string Default_TextMemberPath = "Label";
        private const string Default_FontFamily = "Verdana";
        private const float Default_FontSize = 12f;
        private const FontStyle Default_FontStyle = FontStyle.Regular;

        #endregion

        #region Ctor
        /// <summary>
        /// Creates an instance of <see cref="TextMarkerTemplate"/> class.
        /// </summary>
        public TextMarkerTemplate()
        {
            // The helper is created once, and OnPassStarting sets its property name before each
            // pass.
            this._reflectionHelper = new FastReflectionHelper();

            this.TextMemberPath = TextMarkerTemplate.Default_TextMemberPath;
            this.FontFamily = TextMarkerTemplate.Default_FontFamily;
            this.FontSize = TextMarkerTemplate.Default_FontSize;
            this.FontStyle = TextMarkerTemplate.Default_FontStyle;

            // The handlers are attached through base because the overriding setters below reject
            // any assignment.
            base.PassStarting += this.OnPassStarting;
            base.PassCompleted += this.OnPassCompleted;
            base.Render += this.OnRender;
            base.Measure += this.OnMeasure;
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Gets or sets a method that handles the start of a rendering pass.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override DataTemplatePassHandler PassStarting
        {
            get { return base.PassStarting; }
            // The setter throws, so the handler attached in the constructor can't be replaced, and
            // the getter returns that handler.
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Gets or sets a method that handles measuring the item.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override DataTemplateMeasureHandler Measure
        {
            get { return base.Measure; }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Gets or sets a method that handles rendering the item.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override DataTemplateRenderHandler Render
        {
            get { return base.Render; }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Gets or sets a method that handles the completion of a rendering pass.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override DataTemplatePassHandler PassCompleted
        {
            get { return base.PassCompleted; }
            set { throw new NotSupportedException(); }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the font color for the text marker.
        /// </summary>
        public Color FontColor { get; set; }

        /// <summary>
        /// Gets or sets the font family name for the text marker.
        /// </summary>
        public string FontFamily { get; set; }

        /// <summary>
        /// Gets or sets the em-size, in points, of the font for the text marker.
        /// </summary>
        public float FontSize { get; set; }

        /// <summary>
        /// Gets or sets the style of the font for the text marker.
        /// </summary>
        public FontStyle FontStyle { get; set; }

        /// <summary>
        /// Gets or sets property path to be used for the text of the text marker.
        /// </summary>
        public string TextMemberPath { get; set; }

        #endregion

        #region Methods

        private void OnMeasure(DataTemplateMeasureInfo info)
        {
            // The caches exist only between OnPassStarting and OnPassCompleted, so outside a pass
            // info keeps its values.
            if (this._cachedDrawCache == null || this._cachedGraphics == null)
            {
                return;
            }

            var context = (DataContext)info.Data;

            var text = this.GetText(context);

            // An empty FontColor means no explicit color was set, so the item's brush color is
            // used instead.
            this._markerColor = this.FontColor;
            if (this._markerColor.IsEmpty)
            {
                if (context.ActualItemBrush != null)
                {
                    this._markerColor = context.ActualItemBrush.Color.ToColor();
                }
                else if (context.ActualItemBrush is LinearGradientBrush)
                {
                    this._markerColor = ((LinearGradientBrush)context.ActualItemBrush).GradientStops[0].Color.ToColor();
                }
            }

            // Handlers see the template's font settings and the resolved color and may replace any
            // of them. Data is the item's external object.
            var e = new TextMarkerEventArgs
                    {
                        Text = text,
                        FontFamily = this.FontFamily,
                        FontSize = this.FontSize,
                        FontStyle = this.FontStyle,
                        FontColor = this._markerColor,
                        Data = ((IWidgetInternalObject)info.Data).ExternalObject,
                    };

            // If a handler sets Cancel, measuring stops and the context's ItemLabel and info's
            // size are left as they were.
            if (!this.OnBeforeRenderTextMarker(e))
            {
                return;
            }

            // This test runs before the handler's FontColor is applied, so the color resolved
            // above decides whether the item is skipped.
            if (this._markerColor.IsEmpty)
            {
                return;
            }
            // A new font is created only when a handler changed the family, size or style.
            // OnRender disposes it and puts the default font back.
            if (
                e.FontFamily != this.FontFamily
                || e.FontSize != this.FontSize
                || e.FontStyle != this.FontStyle)
            {
                this._cachedDrawCache.Font = new Font(e.FontFamily, e.FontSize, e.FontStyle);
            }

            // OnRender reads this field, so each item is drawn in the color set by the latest
            // OnMeasure.
            this._markerColor = e.FontColor;

            text = e.Text;
            // The final text is stored on the context, so OnRender draws the handler's text rather
            // than looking it up again.
            context.ItemLabel = text;

            // Null or empty text leaves info's size and render offsets untouched.
            if (!String.IsNullOrEmpty(text))
            {
                var size = this._cachedGraphics.MeasureString(text, this._cachedDrawCache.Font);
                info.Width = size.Width;
                info.Height = size.Height;

                // The text is centered on the item's position and then shifted by the handler's
                // offset. For example, a width of 40 with Offset.X 5 gives -20 + 5 = -15.
                info.RenderOffsetX = (-size.Width / 2f) + e.Offset.X;
                info.RenderOffsetY = (-size.Height / 2f) + e.Offset.Y;
            }
        }

        private void OnRender(DataTemplateRenderInfo info)
        {
            if (this._cachedDrawCache == null || this._cachedGraphics == null)
            {
                return;
            }

            var context = (DataContext)info.Data;

            // The label is drawn only when a color was resolved, the label has text, and the
            // available area is positive in both dimensions.
            if (!this._markerColor.IsEmpty &&
                !String.IsNullOrEmpty((string)context.ItemLabel) &&
                info.AvailableWidth > 0 &&
                info.AvailableHeight > 0)
            {
                // Positions are rounded to whole units. For example, XPosition 100.3 with
                // RenderOffsetX -20 gives Math.Round(80.3) = 80.
                RendererUtilities.DrawString(
                    this._cachedGraphics,
                    (string)context.ItemLabel,
                    this._cachedDrawCache,
                    (float)Math.Round(info.XPosition + info.RenderOffsetX),
                    (float)Math.Round(info.YPosition + info.RenderOffsetY),
                    this._markerColor);
            }

            // The per-item font made in OnMeasure is disposed, so the next item starts with the
            // default font that the pass owns.
            if (this._cachedDrawCache.Font != this._defaultFont)
            {
                this._cachedDrawCache.Font.Dispose();
                this._cachedDrawCache.Font = this._defaultFont;
            }
        }

        private void OnPassStarting(DataTemplatePassInfo info)
        {
            // An empty TextMemberPath falls back to the default property name for the whole pass.
            this._reflectionHelper.PropertyName = !String.IsNullOrEmpty(this.TextMemberPath)
                                                      ? this.TextMemberPath
                                                      : TextMarkerTemplate.Default_TextMemberPath;
            // info.Context must be a System.Drawing.Graphics, or this cast throws.
            this._cachedGraphics = (System.Drawing.Graphics)info.Context;
            // Every drawing in the pass is shifted by half a unit, and OnPassCompleted applies the
            // inverse shift.
            this._cachedGraphics.TranslateTransform(0.5f, 0.5f);
            // An empty family or a non-positive size falls back to the defaults, while FontStyle
            // is used as it is set.
            this._defaultFont = new Font(
                !String.IsNullOrEmpty(this.FontFamily) ? this.FontFamily : TextMarkerTemplate.Default_FontFamily,
                (this.FontSize > 0) ? this.FontSize : TextMarkerTemplate.Default_FontSize,
                this.FontStyle);
            this._cachedDrawCache = new DrawCache();
            this._cachedDrawCache.Font = this._defaultFont;
        }

        private void OnPassCompleted(DataTemplatePassInfo info)
        {
            // The translation is undone before the reference is dropped, so the caller's Graphics
            // is returned unshifted.
            if (this._cachedGraphics != null)
            {
                this._cachedGraphics.TranslateTransform(-0.5f, -0.5f);
                this._cachedGraphics = null;
            }

            if (this._cachedDrawCache != null)
            {
                // The DrawCache and the default font are disposed separately, and each field is
                // cleared so that later measure and render calls return early.
                this._cachedDrawCache.Dispose();
                this._cachedDrawCache = null;
            }
            if (this._defaultFont != null)
            {
                this._defaultFont.Dispose();
                this._defaultFont = null;
            }
        }

        private string GetText(DataContext context)
        {
            // A null context or item gives null, which OnMeasure treats as having no text to size.
            if (context == null || context.Item == null)
            {
                return null;
            }

            var value = this._reflectionHelper.GetPropertyValue(context.Item);
            if (value == null)
            {
                return null;
            }
            // Values that are not strings are converted with ToString; for example, an int 42
            // becomes "42".
            return value.ToString();
        }
        #endregion

        #region Properties

        /// <summary>
        /// These fields are set only while a pass is running and are cleared by OnPassCompleted.
        /// </summary>
        private DrawCache _cachedDrawCache;
        private System.Drawing.Graphics _cachedGraphics;
        private Font _defaultFont;
        private FastReflectionHelper _reflectionHelper;
        /// <summary>
        /// OnMeasure and OnRender share this color for the same item.
        /// </summary>
        private Color _markerColor = Color.Empty;

        #endregion

        #region Events

        /// <summary>
        /// Event raised when the TextMarker is about to be rendered.
        /// </summary>
        public event EventHandler<TextMarkerEventArgs> BeforeRenderTextMarker;

        /// <summary>
        /// Returns false only when a handler set Cancel; with no subscribers, e.Cancel stays false
        /// and the method returns true.
        /// </summary>
        private bool OnBeforeRenderTextMarker(TextMarkerEventArgs e)
        {
            var handler = this.BeforeRenderTextMarker;
            if (this.BeforeRenderTextMarker != null)
            {
                handler(this, e);
            }

            return !e.Cancel;
        }

        #endregion
    }
}
