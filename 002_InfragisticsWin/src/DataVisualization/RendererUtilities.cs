using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text;

namespace Infragistics.Win.DataVisualization
{
    using Graphics = System.Drawing.Graphics;
    /// <summary>
    /// An internal class containing utility methods.
    /// </summary>
    internal static class RendererUtilities
    {
        #region GetDrawingRectangle

        internal static System.Drawing.RectangleF GetDrawingRectangle(Infragistics.Portable.Components.UI.FrameworkElement frameworkElement)
        {
            return new System.Drawing.RectangleF((float)frameworkElement.CanvasLeft,
                                                    (float)frameworkElement.CanvasTop,
                                                    (float)frameworkElement.Width,
                                                    (float)frameworkElement.Height);
        }

        internal static System.Drawing.RectangleF GetDrawingRectangle(Infragistics.Portable.Rect rect)
        {
            return new System.Drawing.RectangleF((float)rect.X,
                                                 (float)rect.Y,
                                                 (float)rect.Width,
                                                 (float)rect.Height);
        }
        #endregion //GetDrawingRectangle

        #region GetDrawingPoint

        internal static System.Drawing.PointF GetDrawingPoint(Infragistics.Portable.Point point)
        {
            return new System.Drawing.PointF((float)point.X,
                                             (float)point.Y);
        }
        #endregion //GetDrawingPoint

        #region GetColor

        internal static System.Drawing.Color GetColor(Infragistics.Portable.Graphics.Media.Brush brush)
        {
            if (brush != null)
            {
                // Color is a reference type here, so a brush with no color falls back to its Fill
                // name; with neither, the result is Color.Empty.
                var color = brush.Color;
                if (color != null)
                {
                    return System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
                }
                else if (!string.IsNullOrEmpty(brush.Fill))
                {
                    // Color.FromName does not throw on an unknown name; it yields a color with all
                    // channels zero, so a bad Fill name draws nothing visible.
                    return System.Drawing.Color.FromName(brush.Fill);
                }
            }

            // Color.Empty also covers a null brush; callers that build a brush from it get a fully
            // transparent color.
            return System.Drawing.Color.Empty;
        }

        internal static System.Drawing.Color GetColor(Infragistics.Portable.Graphics.Media.Color color)
        {
            if (color != null)
            {
                return System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
            }
            return System.Drawing.Color.Empty;
        }

        internal static System.Drawing.Color GetColor(Infragistics.Portable.Graphics.Media.Color color, double effectiveOpacity)
        {
            if (color != null)
            {
                // Opacity is applied by ColorUtil rather than by FromArgb, so the result already
                // carries the scaled alpha.
                return Infragistics.Portable.ColorUtil.AdjustOpacity(color, (float)effectiveOpacity);
            }
            return System.Drawing.Color.Empty;
        }
        #endregion //GetColor

        #region GetPointFArrayFromPointCollection

        internal static System.Drawing.PointF[] GetPointFArrayFromPointCollection(Infragistics.Portable.PointCollection pointCollection, System.Drawing.PointF lastpoint)
        {
            Infragistics.Portable.Point point = null;
            int cPointsList = pointCollection.Count;
            // The result is one longer than the collection: slot 0 holds lastpoint, so a polyline
            // continues from where the previous segment ended. An empty collection yields a
            // one-point array.
            System.Drawing.PointF[] arrayPointF = new System.Drawing.PointF[cPointsList + 1];
            arrayPointF[0] = new System.Drawing.PointF(lastpoint.X, lastpoint.Y);
            for (int i = 0; i < cPointsList; i++)
            {
                point = pointCollection[i];
                arrayPointF[i + 1] = new System.Drawing.PointF((float)point.X, (float)point.Y);
            }
            return arrayPointF;
        }
        #endregion //GetPointFArrayFromPointCollection

        #region DrawString

	public static void DrawString(Graphics gr, string text, DrawCache drawCache, float x, float y, Color color)
	{
		// Rounding the origin up keeps the text on whole pixels, since TextRenderer takes integer
		// coordinates; x = 10.2 draws at 11.
		Point origin = Point.Ceiling(new PointF(x, y));
		// An int.MaxValue size means no wrapping or clipping limit. Only the location is passed on
		// without tab stops.
		Rectangle layoutRect = new Rectangle(origin, new Size(int.MaxValue, int.MaxValue));
		
		using (SolidBrush brush = new SolidBrush(color))
		{
			RendererUtilities.DrawStringHelper(gr, text, drawCache, brush, Rectangle.Ceiling(layoutRect));
		}		
	}

	/// <summary>
	/// Draws a string using GDI.
	/// </summary>
	/// <param name="gr">Graphics object on which to draw.</param>
	/// <param name="text">A string to be drawn.</param>
	/// <param name="drawCache">The <see cref="DrawCache"/> reference.</param>
	/// <param name="color">The color of the string.</param>
	/// <param name="bounds">A rectangle that specifies the bounding box in which to draw the string</param>
	public static void DrawString(Graphics gr, string text, DrawCache drawCache, Color color, RectangleF bounds)
	{
		using (SolidBrush brush = new SolidBrush(color))
		{
			RendererUtilities.DrawStringHelper(gr, text, drawCache, brush, Rectangle.Ceiling(bounds));
		}		
	}

	/// <summary>
	/// Draws a string using GDI.
	/// </summary>
	/// <param name="gr">Graphics object on which to draw.</param>
	/// <param name="text">A string to be drawn.</param>
	/// <param name="drawCache">The <see cref="DrawCache"/> reference.</param>
	/// <param name="brush">The brush that is used to paint the string.</param>
	/// <param name="bounds">A rectangle that specifies the bounding box in which to draw the string</param>
	public static void DrawString(Graphics gr, string text, DrawCache drawCache, SolidBrush brush, RectangleF bounds)
	{
		RendererUtilities.DrawStringHelper(gr, text, drawCache, brush, Rectangle.Ceiling(bounds));
	}

	/// <summary>
	/// Draws a string using GDI+ with 'High Quality' settings.
	/// </summary>
	/// <param name="gr">Graphics object on which to draw.</param>
	/// <param name="text">A string to be drawn.</param>
	/// <param name="drawCache">The <see cref="DrawCache"/> reference.</param>
	/// <param name="x">The x-coordinate of the upper-left corner of the drawn string.</param>
	/// <param name="y">The y-coordinate of the upper-left corner of the drawn string.</param>
	/// <param name="color">The color of the string.</param>
	public static void DrawStringBitmap(Graphics gr, string text, DrawCache drawCache, float x, float y, Color color)
	{
		// The bitmap path needs the size first, because the offscreen image is allocated from the
		// measured size.
		SizeF boundingSize = RendererUtilities.MeasureString(gr, text, drawCache.Font, PointF.Empty, drawCache.StringFormat, drawCache.GdiDrawStringFlags);

		RendererUtilities.DrawStringBitmapHelper(gr, text, drawCache, color, x, y, boundingSize);
	}

	/// <summary>
	/// Draws a string using GDI+ with 'High Quality' settings.
	/// </summary>
	/// <param name="gr">Graphics object on which to draw.</param>
	/// <param name="text">A string to be drawn.</param>
	/// <param name="drawCache">The <see cref="DrawCache"/> reference.</param>
	/// <param name="color">The color of the string.</param>
	/// <param name="rectF">A rectangle that specifies the bounding box in which to draw the string</param>
	public static void DrawStringBitmap(Graphics gr, string text, DrawCache drawCache, Color color, RectangleF rectF)
	{
		RendererUtilities.DrawStringBitmapHelper(gr, text, drawCache, color, rectF.X, rectF.Y, rectF.Size);
	}

	private static void DrawStringBitmapHelper(Graphics gr, string text, DrawCache drawCache, Color color, float x, float y, 
        SizeF boundingSize)
	{
		if (boundingSize.Width == 0 || boundingSize.Height == 0) return;

		// Create an image to draw on.
		using (Bitmap image = new Bitmap((int)(Math.Ceiling(boundingSize.Width)),
			(int)(Math.Ceiling(boundingSize.Height)), PixelFormat.Format32bppArgb))
		{
			// Matching the target's DPI keeps the font at the same pixel size on the offscreen
			// bitmap as on the target.
			image.SetResolution(gr.DpiX, gr.DpiY);
			using (Graphics imgGr = Graphics.FromImage(image))
			{
				RectangleF rectF = new RectangleF(PointF.Empty, boundingSize);

				// A zero width or height would make nothing to draw. An empty measured size has
				// already returned before new Bitmap, which throws on a zero dimension.
				if (rectF.Width == 0 || rectF.Height == 0) return;

				// Antialiasing is set on the offscreen Graphics only, so the caller's rendering
				// hint is left unchanged.
				imgGr.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;

				using (var brush = new SolidBrush(color))
				{
					DrawString(imgGr, text, drawCache, brush, rectF);
				}
				
				// The bitmap is drawn at its own size at (x, y). Text beyond the measured size is
				// cut off.
				gr.DrawImage(image, new PointF(x, y));
			}
		}
	}

	private static void DrawStringHelper(Graphics gr, string text, DrawCache drawCache, SolidBrush brush, Rectangle bounds)
	{
		TextFormatFlags tff = RendererUtilities.TextFormatFlagsFromStringFormat(drawCache.StringFormat, drawCache.GdiDrawStringFlags);

		#region Tab Stops

		if (drawCache.StringFormat != null)
		{
			// Lines containing tab characters are rendered segment by segment
			// when the string format defines tab stops.
			//
			float firstTabOffset;
			// GetTabStops returns the stops as widths relative to the previous stop, and the first
			// stop is measured from firstTabOffset.
			float[] tabStops = drawCache.StringFormat.GetTabStops(out firstTabOffset);
			if (tabStops != null && tabStops.Length > 0)
			{
				// Folding the offset into the first entry makes the first stop relative to the
				// line start. The array is a copy, so the StringFormat is not changed.
				tabStops[0] += firstTabOffset;

				DrawStringWithTabStops(gr, text, drawCache, bounds, brush.Color, tff, tabStops);
				return;

			}

		}
		#endregion Tab Stops
		{
			// The brush is reduced to its color, because TextRenderer draws with a color and not a
			// brush.
			TextRendererWrapper.DrawText(gr, text, drawCache, brush.Color, bounds.Location, tff);
		}

	}

	/// <summary>
	/// Handles tabstops in custom <see cref="StringFormat.SetTabStops"/> method.
	/// </summary>
	/// <param name="gr">Graphics object.</param>
	/// <param name="text">Text to draw.</param>
	/// <param name="drawCache">The <see cref="DrawCache"/> reference.</param>
	/// <param name="bounds">Bounds with in which to fit.</param>
	/// <param name="tabStops">Tab stops as per <see cref="StringFormat.GetTabStops"/>.</param>
	private static void DrawStringWithTabStops(Graphics gr, string text, DrawCache drawCache, Rectangle bounds,
		Color color, TextFormatFlags textFormatFlags, float[] tabStops)
	{
		Point origin = new Point(bounds.X, bounds.Y);
		char[] textSplitter = { '\t' };
		// N tab characters give N + 1 segments. Text with no tabs yields one segment and still
		// goes through the tab-stop logic.
		string[] textSegments = text.Split(textSplitter);
		
		// Convert tab stops from floats to ints.
		int[] tabStopsInt = new int[tabStops.Length];
		for (int i = 0; i < tabStops.Length; ++i)
		{
			// Rounding up keeps fractional stops from overlapping the text before them; 12.3
			// becomes 13.
			tabStopsInt[i] = (int)Math.Ceiling(tabStops[i]);
		}

		int tabIndex = 0;
		for (int i = 0; i < textSegments.Length; i++)
		{
			string textSegment = textSegments[i];

			// Each segment is measured with the font only, without the format flags, so the
			// padding may differ from what DrawText uses.
			Size sizeST = TextRenderer.MeasureText(gr, textSegment, drawCache.Font);

			bool print = true;

			if (tabIndex < tabStopsInt.Length)
			{
				// Find the tab stop that is greater than the width of the output string or
				// the last tab stop if the string width is greater than all of the tab stops.
				int currTab = 0;
				// Tab widths are added from where the previous segment stopped, tabIndex carries
				// over between segments, and currTab always starts again from 0. A segment can use
				// up several stops. With stops {20, 20} and a segment 30 wide, currTab becomes 40.
				while (currTab == 0 || currTab < sizeST.Width)
				{
					if (tabIndex == tabStopsInt.Length)
						break;

					currTab += tabStopsInt[tabIndex];
					tabIndex++;
				}

				// The segment is drawn here only if a stop lies strictly past its width. An exact
				// match, or running out of stops, falls through to the single-draw path below.
				if (currTab > sizeST.Width)
				{
					// Print string fitted into tab stop.
					Rectangle rect = new Rectangle(origin, new Size(currTab, bounds.Height));
					
					TextRendererWrapper.DrawText(gr, textSegment, drawCache, color, rect.Location, textFormatFlags);
					// origin advances by the stop distance and not by the text width, so the next
					// segment starts at the tab stop.
					origin.X += currTab;
					print = false;
				}
			}

			if (print)
			{
				// An occurance of the last tab stop or above happened.
				// Output TextSegment to the rest of the string.
				StringBuilder stringBuilder = new StringBuilder();
				// The remaining segments are joined again with tabs, so from here on
				// TextRenderer's own ExpandTabs spacing applies instead of the custom stops. A
				// trailing tab is added after the last segment.
				for (int j = i; j < textSegments.Length; ++j)
				{
					stringBuilder.Append(textSegments[j]);
					stringBuilder.Append("\t");
				}

				// Let the renderer expand the remaining tab characters.
				textFormatFlags |= TextFormatFlags.ExpandTabs;
				// The remainder is drawn at origin, after any segments drawn from the custom
				// stops.
				TextRendererWrapper.DrawText(gr, stringBuilder.ToString(), drawCache, color, origin, textFormatFlags);
				break;
			}
		}
	}

	internal static TextFormatFlags TextFormatFlagsFromStringFormat(StringFormat stringFormat, GdiDrawStringFlags drawStringFlags)
	{
		TextFormatFlags tff = (TextFormatFlags)0;

		// These flags are always set so TextRenderer respects the Graphics clip and translation
		// like Graphics.DrawString. Other transforms such as scale or rotation are not carried
		// over.
		tff |= TextFormatFlags.PreserveGraphicsClipping;
		tff |= TextFormatFlags.PreserveGraphicsTranslateTransform;

		if (null != stringFormat)
		{
			StringFormatFlags sff = stringFormat.FormatFlags;

			bool rightToLeft = ((sff & StringFormatFlags.DirectionRightToLeft)
				== StringFormatFlags.DirectionRightToLeft);

			switch (stringFormat.Alignment)
			{
				case StringAlignment.Near:
					// In right-to-left text, Near means the right edge, so the horizontal flags
					// are reversed.
					tff |= rightToLeft ? TextFormatFlags.Right : 0;
					break;

				case StringAlignment.Center:
					tff |= TextFormatFlags.HorizontalCenter;
					break;

				case StringAlignment.Far:
					tff |= (rightToLeft ? 0 : TextFormatFlags.Right);
					break;
			}

			switch (stringFormat.LineAlignment)
			{
				case StringAlignment.Near:
					tff |= TextFormatFlags.Top;
					break;

				case StringAlignment.Center:
					tff |= TextFormatFlags.VerticalCenter;
					break;

				case StringAlignment.Far:
					tff |= TextFormatFlags.Bottom;
					break;
			}

			// Right-to-left reading order
			if (rightToLeft)
				tff |= TextFormatFlags.RightToLeft;

			// LineLimit
			if ((sff & StringFormatFlags.LineLimit) == StringFormatFlags.LineLimit)
				tff |= TextFormatFlags.TextBoxControl;

			// NoClip
			if ((sff & StringFormatFlags.NoClip) == StringFormatFlags.NoClip)
				tff |= TextFormatFlags.NoClipping;

			// GDI+ wraps unless NoWrap is set, whereas TextRenderer only wraps with WordBreak, so
			// the flag is added when NoWrap is absent.
			if ((sff & StringFormatFlags.NoWrap) == 0)
				tff |= TextFormatFlags.WordBreak;

			// Trimming
			switch (stringFormat.Trimming)
			{
				case StringTrimming.EllipsisCharacter:
					tff |= TextFormatFlags.EndEllipsis;
					break;
				case StringTrimming.EllipsisWord:
					tff |= TextFormatFlags.WordEllipsis;
					break;
				case StringTrimming.EllipsisPath:
					tff |= TextFormatFlags.PathEllipsis;
					break;
				case StringTrimming.Word:
					// is default behavior for TextRenderer.DrawText when
					// TextFormatFlags.WordEllipsis is not specified
					break;
				case StringTrimming.Character:
					// is default behavior for TextRenderer.DrawText when
					// TextFormatFlags.EndEllipsis is not specified
					break;
				case StringTrimming.None:
					// is default behavior for TextRenderer.DrawText when
					// TextFormatFlags.NoClipping is not specified
					break;
			}

			// HotkeyPrefix
			switch (stringFormat.HotkeyPrefix)
			{
				case HotkeyPrefix.Hide:
					tff |= TextFormatFlags.HidePrefix;
					break;
				case HotkeyPrefix.None:
					tff |= TextFormatFlags.NoPrefix;
					break;
				case HotkeyPrefix.Show:
					// is default behavior for TextRenderer.DrawText when
					// TextFormatFlags.NoPrefix is not specified
					break;
			}
		}
		else
		{
			// Default behavior for Graphics.DrawString()
			tff |= TextFormatFlags.NoPrefix | TextFormatFlags.WordBreak | TextFormatFlags.Top;
		}

		// Honor GdiDrawStringFlags.NoPadding flag and set TextFormatFlags.NoPadding to
		// disable TextRenderer's default padding on the left and right.
		//
		#region TextFormatFlags.NoPadding

		if (GdiDrawStringFlags.NoPadding ==
			(drawStringFlags & GdiDrawStringFlags.NoPadding))
		{
			tff |= TextFormatFlags.NoPadding;
		}

		#endregion // TextFormatFlags.NoPadding

		return tff;
	}

	/// <summary>
	/// Measures the specified string and returns the layout size.
	/// </summary>
	/// <param name="gr">Graphics object on which to measure.</param>
	/// <param name="text">A string to be measured.</param>
	/// <param name="font">The font to use for the string.</param>
	/// <param name="stringFormat">The string format used for the string.</param>
	public static SizeF MeasureString(Graphics gr, string text, Font font,
		StringFormat stringFormat, GdiDrawStringFlags drawStringFlags)
	{
		return MeasureString(gr, text, font, PointF.Empty, stringFormat, drawStringFlags);
	}

	/// <summary>
	/// Gets the size of an output text
	/// </summary>
	/// <param name="gr">Graphics object on which to measure.</param>
	/// <param name="text">A string to be measured.</param>
	/// <param name="font">The font to use for the string.</param>
	/// <param name="stringFormat">The string format used for the string.</param>
	/// <param name="notUsed">Layout rect.</param>
	/// <returns>The size of the output string.</returns>
	public static SizeF MeasureString(Graphics gr, string text, Font font, PointF notUsed,
		StringFormat stringFormat, GdiDrawStringFlags drawStringFlags)
	{
		int charactersFitted = 0;
		int linesFilled = 0;
		return RendererUtilities.MeasureStringHelper(gr, text, font, new Size(int.MaxValue, int.MaxValue), stringFormat,
			out charactersFitted, out linesFilled, false, drawStringFlags);
	}

	private static SizeF MeasureStringHelper(Graphics gr, string text, Font font, Size layoutArea, StringFormat stringFormat,
		out int charactersFitted, out int linesFilled, bool returnElementsFitted, GdiDrawStringFlags drawStringFlags)
	{
		charactersFitted = 0;
		linesFilled = 0;

		SizeF sizeF = SizeF.Empty;
		// When printing, the Graphics-based overload is used so the printer's device context is
		// measured. Otherwise measuring is done against the screen.
		if ((GdiDrawStringFlags.IsPrinting & drawStringFlags) == GdiDrawStringFlags.IsPrinting)
		{
			sizeF = TextRenderer.MeasureText(gr, text, font, layoutArea,
				TextFormatFlagsFromStringFormat(stringFormat, drawStringFlags));
		}
		else
		{
			sizeF = TextRenderer.MeasureText(text, font, layoutArea,
				TextFormatFlagsFromStringFormat(stringFormat, drawStringFlags));
		}

		if (returnElementsFitted)
		{
			int lineHeight = font.Height;

			// With returnElementsFitted set, the fitted count and line count come from the
			// measured height divided by font.Height. A height of 40 with a 13 px font gives 3
			// lines.
			if (sizeF.Width <= layoutArea.Width && sizeF.Height <= layoutArea.Height)
			{
				charactersFitted = text.Length;
				int calculatedHeight = Size.Ceiling(sizeF).Height;
				linesFilled = calculatedHeight / lineHeight;
			}
			else if (text.Length == 1)
			{
				charactersFitted = 0;
				linesFilled = 0;
			}
			else
			{
				int loBound = 0;
				// hiBound starts at Length - 1, so the search can only report a length less than
				// the whole text. The whole-text case is handled above.
				int hiBound = text.Length - 1;

				// Binary search, O(logN)
				//
				int counter = 0;
				while (loBound <= hiBound)
				{
					counter++;

					int guess = (loBound + hiBound) / 2;

					// When guess is 0, an empty substring is measured.
					string str = text.Substring(0, guess);
					// The inner measurements use GdiDrawStringFlags.None, so a printing flag is
					// not used during the search.
					sizeF = RendererUtilities.MeasureString(gr, str, font, layoutArea, stringFormat);

					// The search ends when the measured string fits and the string with one
					// more character does not; otherwise the search range is narrowed.
					#region Find Font Fit Boundaries

					bool bTooLong = false;
					// Only height decides a fit. Width is bounded by wrapping within layoutArea.
					if (sizeF.Height <= layoutArea.Height)
					{
						// the string fits, so check whether the next size up
						// exceeds the available height
						str = text.Substring(0, guess + 1);
						SizeF testSizeF = RendererUtilities.MeasureString(gr, str, font, layoutArea, stringFormat);

						if (testSizeF.Height > layoutArea.Height)
						{
							// success! we've just found the font size that fits
							charactersFitted = guess;
							int calculatedHeight = Size.Ceiling(sizeF).Height;
							linesFilled = calculatedHeight / lineHeight;
							break;
						}
					}
					else
						bTooLong = true;

					if (!bTooLong)
						loBound = guess + 1;
					else
						hiBound = guess - 1;

					#endregion Find Font Fit Boundaries
				}
			}
		}

		// On the search path, sizeF holds the last measured substring and not the full text.
		return sizeF;
	}

	public static SizeF MeasureString(Graphics gr, string text, Font font, SizeF layoutArea, StringFormat stringFormat)
	{
		int charactersFitted;
		int linesFilled = 0;
		return RendererUtilities.MeasureStringHelper(gr, text, font, Size.Ceiling(layoutArea), stringFormat,
			out charactersFitted, out linesFilled, false, GdiDrawStringFlags.None);
	}
        #endregion DrawString

        #region DrawImage

	public static void DrawImage(Graphics g, Image image, short alphaLevel, Rectangle destRect, Rectangle srcRect, Rectangle invalidRect, ImageAttributes imgAttributes, bool tile)
	{
		DrawImage(g, image, alphaLevel, destRect, srcRect, invalidRect, imgAttributes, tile, ColorRenderMode.Color);
	}
	public static void DrawImage(Graphics g, Image image, short alphaLevel, Rectangle destRect, Rectangle srcRect, Rectangle invalidRect, ImageAttributes imgAttributes, bool tile, ColorRenderMode colorRenderMode)
	{
		if (null == image)
			return;

		// Check if paint needs to be updated.
		if (!destRect.IntersectsWith(invalidRect))
			return;

		if (srcRect.Width == 0 || srcRect.Height == 0)
			return;

		// Zero or negative alpha is fully transparent, so nothing is drawn and the Graphics
		// argument is not checked.
		if (alphaLevel <= 0)
			return;

		if (null == g) throw new ArgumentNullException("g", SR.GetString("LE_ArgumentNullException_178"));

		RendererUtilities.DrawImage(g, image, destRect, srcRect, alphaLevel, imgAttributes, tile, colorRenderMode);
	}

	private static void DrawImage(Graphics g, Image image, Rectangle destRect, Rectangle srcRect, short alphaLevel, ImageAttributes imgAttributes, bool tile, ColorRenderMode colorRenderMode)
	{
		if (null == image)
			return;

		if (alphaLevel < 0)
			return;

		// Values over 255 are clamped so that Matrix33 never goes above 1.
		if (alphaLevel > 255)
			alphaLevel = 255;

		Rectangle imageRect = new Rectangle(Point.Empty, image.Size);

		if (false == srcRect.IntersectsWith(imageRect))
			return;

		// Clipping the source to the image keeps the texture brush and DrawImage from reading
		// outside the bitmap.
		srcRect.Intersect(imageRect);

		ImageAttributes attributes = imgAttributes;
		// This records whether attributes were created here and so must be disposed here.
		// Caller-supplied attributes are changed, since the color matrix and wrap mode are set on
		// them, but never disposed.
		bool tempImageAttributes = false;

		// Apply the alpha level and the color render mode through a color matrix.
		if (alphaLevel < 255 || ColorRenderMode.Color != colorRenderMode)
		{
			if (null == imgAttributes)
			{
				attributes = new ImageAttributes();
				tempImageAttributes = true;
			}

			ColorMatrix colorMatrix = new ColorMatrix();
			colorMatrix.Matrix00 = 1.0F;
			colorMatrix.Matrix11 = 1.0F;
			colorMatrix.Matrix22 = 1.0F;
			// Matrix33 scales the alpha channel. An alphaLevel of 128 multiplies every pixel's
			// alpha by about 0.5.
			colorMatrix.Matrix33 = (float)alphaLevel / 255.0F;
			colorMatrix.Matrix44 = 1.0F;

			if (ColorRenderMode.Color != colorRenderMode)
			{
				// All three outputs take half of each input channel, so R = G = B and the image
				// turns gray. Monochrome then thresholds this gray.
				colorMatrix.Matrix00 = .5F;
				colorMatrix.Matrix01 = .5F;
				colorMatrix.Matrix02 = .5F;
				colorMatrix.Matrix10 = .5F;
				colorMatrix.Matrix11 = .5F;
				colorMatrix.Matrix12 = .5F;
				colorMatrix.Matrix20 = .5F;
				colorMatrix.Matrix21 = .5F;
				colorMatrix.Matrix22 = .5F;

				// convert image to standard black and white using standard threshold of .5
				if (ColorRenderMode.Monochrome == colorRenderMode)
				{
					attributes.SetThreshold(.5F);
				}
			}

			attributes.SetColorMatrix(colorMatrix);
		}

		if (tile == true)
		{
			if (false == tempImageAttributes)
			{
				if (null == imgAttributes)
				{
					attributes = new ImageAttributes();

					tempImageAttributes = true;
				}
			}


			attributes.SetWrapMode(WrapMode.Tile);

			Rectangle rect = srcRect;

			TextureBrush brush = new TextureBrush(image,
				rect,
				attributes);

			// The texture is translated so tiling starts at the top-left corner of destRect and
			// not at the Graphics origin.
			brush.TranslateTransform((float)destRect.Left, (float)destRect.Top);

			g.FillRectangle(brush, destRect);

			brush.Dispose();

		}
		else
		{
			// WrapMode.TileFlipXY is applied when stretching, so edge sampling mirrors the image
			// instead of blending in transparent pixels.
			if (destRect.Width > srcRect.Width
				|| destRect.Height > srcRect.Height)
			{
				if (null == attributes)
				{
					attributes = new ImageAttributes();

					tempImageAttributes = true;
				}

				attributes.SetWrapMode(WrapMode.TileFlipXY);
			}

			g.DrawImage(image,
				destRect,
				srcRect.X,
				srcRect.Y,
				srcRect.Width,
				srcRect.Height,
				GraphicsUnit.Pixel,
				attributes);
		}

		// Only attributes created in this method are disposed.
		if (tempImageAttributes && null != attributes)
			attributes.Dispose();
	}
        #endregion DrawImage

        #region GetGradientAngle

        internal static float GetGradientAngle(PointF pointF1, PointF pointF2)
        {
            return Infragistics.Portable.MathUtil.LineSegmentToAngle(pointF1.X, pointF1.Y, pointF2.X, pointF2.Y);
        }

        internal static double RotateTransformAngle(Infragistics.Portable.Graphics.Media.Transform transform)
        {
            double retVal = 0.0;
            // Returns the first non-zero rotation, looking into nested TransformGroups
            // depth-first. Other transform types count as 0.
            if (transform == null)
            {
                return retVal;
            }
            else if (transform is Infragistics.Portable.Graphics.Media.RotateTransform)
            {
                return ((Infragistics.Portable.Graphics.Media.RotateTransform)transform).Angle;
            }
            else if (transform is Infragistics.Portable.Graphics.Media.TransformGroup)
            {
                foreach (var item in ((Infragistics.Portable.Graphics.Media.TransformGroup)transform).Children)
                {
                    retVal = RotateTransformAngle(item);
                    if (retVal != 0) return retVal;
                }
            }

            return 0.0;
        }
        #endregion //GetGradientAngle

        #region CreationRegionFromBitmap

        internal static Region CreationRegionFromBitmap(Bitmap bitmap)
        {
            // Create a GraphicsUnit
            GraphicsUnit graphicsUnit = GraphicsUnit.Pixel;
            // Get the bounds of the Image and get back a refrence to the GraphicsUnit
            RectangleF createBounds = bitmap.GetBounds(ref graphicsUnit);
            // The bitmap is locked in 32bppArgb, so each int read below is one pixel and the
            // transparent test compares against ARGB 0. Only fully transparent black pixels count
            // as transparent. Other pixels with zero alpha still count as opaque.
            Rectangle bitmapRectangle = new Rectangle(
                (int)createBounds.Left,
                (int)createBounds.Top,
                (int)createBounds.Width,
                (int)createBounds.Height);
            // The color of a transparent pixel in a "32bppArgb" Bitmap
            Color transparentColor = Color.FromArgb(0);
            // Define a Transparent ARGB 

            int transparentArgb =
                (transparentColor.A << 24) |
                (transparentColor.R << 16) |
                (transparentColor.G << 0x8) |
                transparentColor.B;

            // Lock the bits of the Bitmap
            BitmapData bitmapData = bitmap.LockBits(
                                                    bitmapRectangle,
                                                    ImageLockMode.ReadOnly,
                                                    PixelFormat.Format32bppArgb);

            // Use the bitmapData.Scan0 to get 
            // the firt pixel in the bitmap
            IntPtr firstPixel = bitmapData.Scan0;
            int heightInPixels = (int)createBounds.Height;
            int widthInPixels = (int)createBounds.Width;
            // Stride is in bytes and may include row padding, so it is divided by 4 to get the row
            // step in pixels.
            int pixelsCountsPerRasterLine = bitmapData.Stride / 4;
            int totalPixels = widthInPixels * heightInPixels;
            int[] argbValues = new int[totalPixels];
            // Copy the ARGN values from the Unmanaged Pointer of the Bitmap to a Managed
            // Byte Array
            Marshal.Copy(firstPixel, argbValues, 0, totalPixels);
            // Unlock the Bits of the Bitmap
            bitmap.UnlockBits(bitmapData);
            // A general fast "Fill Like" Painting Alogoritham
            // that finds the location of each transparent and opaque block
            // this is markedly faster because it scans past the contiguous blocks 
            // thereby marking off larger regions in a single call to Graphics Path 
            // Add Rectangle Method  -- this saves a huge amount of time
            // to create the regions and path
            GraphicsPath resultingPath = new GraphicsPath();
            // Scan each Pixel Line in the Bitmap by Stepping through
            // the Bitmap One Pixel line at a time
            int rasterPoint = 0;

            // Walk down the Pixels by Heights
            for (int yCtr = 0; yCtr < heightInPixels; yCtr++)
            {
                // Determine the length of each run of opaque pixels
                // and add just one rectangle for that run

                int xRegionStart;   // Variable to hold the Start of an Opaque Area
                int xRegionEnd;     // Variable to hold the end of an Opaque Area

                // Walk across the row left to right looking for areas that
                // are not the Transparent Color and create regions for them
                for (int xCtr = 0; xCtr < widthInPixels; /* Incremented in Loop */)
                {
                    // Check to see where we find a transparent pixel in the row 
                    // moves through the row 
                    if (argbValues[rasterPoint + xCtr] != transparentArgb)
                    {
                        // Region Start is the Current Location
                        xRegionStart = xCtr;

                        // Loop till we find a Transparent Pixel
                        while (xCtr < widthInPixels && argbValues[rasterPoint + xCtr] != transparentArgb)
                        {
                            // Loop till we find a
                            // Transparent Pixel xCtr indicates end of region area
                            xCtr++;  // Increment the value by 1
                        }

                        // Capture the end of the region
                        xRegionEnd = xCtr;

                        // Add Rectangle for the current value of "X" (i.e. xCtr).
                        // Note: Y = yCtr
                        resultingPath.AddRectangle(new Rectangle(
                            xRegionStart, yCtr, (xRegionEnd - xRegionStart), 1));
                    }

                    // if there should be a situation where the value of xCtr 
                    // goes beyond the length of the Rows (i.e. widthInPixels)
                    // an exit should be issued so that yCtr loop can still move forward
                    // we use Maximun and Minimun for just in case
                    if (xCtr > Math.Min(xCtr, widthInPixels - 1) || xCtr > Math.Min(xCtr, widthInPixels))
                    {
                        break;
                    }
                    else
                    {
                        xCtr++;  // Increment by One
                    }
                } // End For
                // Increment the value by total pixels of raster line
                rasterPoint += pixelsCountsPerRasterLine;
            } // End For (see all pixels)

            Region region = new Region(resultingPath);
            return region;
        }
        #endregion //CreationRegionFromBitmap

        internal static Bitmap CreateBitmap(int width, int height, double pixelScalingRatio)
        {
            Bitmap pixmap = new Bitmap(width, height);
            // Only the resolution changes, not the pixel size. A ratio of 2 at 96 DPI gives 192
            // DPI, so the same pixels cover half the logical size. The horizontal value is used
            // for both axes.
            if (1d != pixelScalingRatio)
            {
                float resX = pixmap.HorizontalResolution;
                float newResX = (float)(resX * pixelScalingRatio);
                pixmap.SetResolution(newResX, newResX);
            }
            return pixmap;
        }

	#region DrawImageBackground

	/// <summary>
	/// Draws the image background.
	/// </summary>
	public static void DrawImageBackground(Graphics g, Size controlSize, Image image, ImageLayout layout, Rectangle zoomedRect)
	{
		// A non-empty zoomedRect means: draw the background at control size offscreen, then scale
		// the zoomedRect part up to the whole control.
		if (zoomedRect != Rectangle.Empty)
		{
			// Draw on a bitmap and then applies the zoom.
			using (Bitmap bitmap = new Bitmap(controlSize.Width, controlSize.Height))
			{
				using (Graphics bg = Graphics.FromImage(bitmap))
				{
					bool drawResult = RendererUtilities.DrawImageBackgroundHelper(bg, controlSize, image, layout, zoomedRect, true);
					// If the image does not touch the zoomed area, the draw is skipped and nothing
					// is copied.
					if (false == drawResult)
						return;

					Rectangle destRect = new Rectangle(Point.Empty, controlSize);

					// Zero sizes are raised to 1 because the inner DrawImage skips a zero-sized
					// source.
					zoomedRect.Height = (zoomedRect.Height == 0) ? 1 : zoomedRect.Height;
					zoomedRect.Width = (zoomedRect.Width == 0) ? 1 : zoomedRect.Width;

					RendererUtilities.DrawImage(g, bitmap, (short)255, destRect, zoomedRect, destRect, null, false, ColorRenderMode.Color);
				}
			}
		}
		else
		{
			RendererUtilities.DrawImageBackgroundHelper(g, controlSize, image, layout, zoomedRect, false);
		}
	}

	private static bool DrawImageBackgroundHelper(Graphics g, Size controlSize, Image image, ImageLayout layout, Rectangle zoomedRect, bool checkForIntersection)
	{
		Size imageSize = image.Size;

		Rectangle imageRect = new Rectangle(Point.Empty, image.Size);
		Rectangle controlRect = new Rectangle(Point.Empty, controlSize);

		switch (layout)
		{
			case ImageLayout.None:
				{
					if (checkForIntersection && false == imageRect.IntersectsWith(zoomedRect))
						return false;

					RendererUtilities.DrawImage(g, image, (short)255, imageRect, imageRect, controlRect, null, false, ColorRenderMode.Color);
					break;
				}

			case ImageLayout.Tile:
				{
					RendererUtilities.DrawImage(g, image, (short)255, controlRect, imageRect, controlRect, null, true, ColorRenderMode.Color);
					break;
				}
			case ImageLayout.Center:
				{
					// Center the image.
					int left = (controlSize.Width - imageSize.Width) / 2;
					int top = (controlSize.Height - imageSize.Height) / 2;

					left = (left < 0) ? 0 : left;
					top = (top < 0) ? 0 : top;

					Rectangle destRect = new Rectangle(left, top, imageSize.Width, imageSize.Height);

					if (checkForIntersection && false == destRect.IntersectsWith(zoomedRect))
						return false;

					RendererUtilities.DrawImage(g, image, (short)255, destRect, imageRect, controlRect, null, false, ColorRenderMode.Color);
					break;
				}
			case ImageLayout.Stretch:
				{
					RendererUtilities.DrawImage(g, image, (short)255, controlRect, imageRect, controlRect, null, false, ColorRenderMode.Color);
					break;
				}

			case ImageLayout.Zoom:
				{
					// Width over height is used for aspect-ratio fit. A 200×100 image in a 300×300
					// control gives aspect 2, so the image is 300×150 at top 75.
					double imageAspect = (double)imageSize.Width / (double)image.Height;

					Rectangle destRect;
					if (controlSize.Width / imageAspect > controlSize.Height)
					{
						Size newImage = new Size((int)(controlSize.Height * imageAspect), controlSize.Height);
						int left = (controlSize.Width - newImage.Width) / 2;
						destRect = new Rectangle(new Point(left, 0), newImage);
					}
					else
					{
						Size newImage = new Size(controlSize.Width, (int)(controlSize.Width / imageAspect));
						int top = (controlSize.Height - newImage.Height) / 2;
						destRect = new Rectangle(new Point(0, top), newImage);
					}

					if (checkForIntersection && false == destRect.IntersectsWith(zoomedRect))
						return false;

					RendererUtilities.DrawImage(g, image, (short)255, destRect, imageRect, controlRect, null, false, ColorRenderMode.Color);
					break;
				}
		}

		return true;
	}
	#endregion DrawImageBackground
    }
}
